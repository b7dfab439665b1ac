/*
 * Logs in to the QUARIRIA SOAP web service with a hashed username token, calls PollAlarms once,
 * then runs a background thread that keeps calling PollAlarms while m_bPollAlarms stays true.
 * m_SyncEvent acts as a lock: Initalize, Terminate and each pass of the polling loop take it and
 * set it again before leaving, so none of them overlap. Terminate clears m_bPollAlarms and then
 * waits on m_ThreadEvent, which the polling thread holds until its loop ends.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

using QUARIRIA;

namespace Zalledor
{
	public partial class ZalledorService
	{
		/// <summary>
		/// Initalize goes from eTerminated to eInitializing and reaches eInitialized only on
		/// success, otherwise returning to eTerminated; Terminate passes through eTerminating to
		/// eTerminated.
		/// </summary>
		private enum State { 
			eTerminated, 
			eInitializing, 
			eInitialized, 
			eTerminating 
		};

		// member data
		AutoResetEvent m_SyncEvent;
		/// <summary>
		/// Starts signalled. The polling thread holds it while looping, so Terminate's wait ends
		/// when the loop exits, or at once if no thread took it; Terminate then sets it again.
		/// </summary>
		AutoResetEvent m_ThreadEvent;

		Thread m_PollingThread;
		smsXMLWebService m_WebService;
		unsafe IZalledorService* m_pCallbacksInterface;
		unsafe s_DebugEntity* m_pDebugEntity;
		State m_eCurrentState;

		DateTime m_NextAlarmsPollTime;
		string m_sUserName;
		string m_sPassword;

		List<int> m_LastAlarmIds;

		bool m_bPollAlarms;
		/// <summary>
		/// Starts at 0, so the loop's first check passes once the tick counter exceeds 1000.
		/// </summary>
		ulong m_nLastPollRequestSent;
		bool m_bIsWaitingForPollReply;

		public unsafe ZalledorService(s_DebugEntity* pDebugEntity, IZalledorService* pCallbacksInterface)
		{
			m_PollingThread = null;
			m_WebService = null;
			m_pCallbacksInterface = pCallbacksInterface;
			m_pDebugEntity = pDebugEntity;
			m_eCurrentState = State.eTerminated;
			m_bPollAlarms = true;
			m_nLastPollRequestSent = 0;
			m_bIsWaitingForPollReply = false;
			// Both events start signalled, so the first Initalize and the polling thread's first
			// wait succeed at once.
			m_SyncEvent = new AutoResetEvent(true);
			m_ThreadEvent = new AutoResetEvent(true);
			m_LastAlarmIds = new List<int>();
			m_NextAlarmsPollTime = DateTime.Now.AddDays(-1.0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Initalize(string sIP, string sUserName, string sPassword, int nTimeout)
		{
			// Gives up after 3000 ms; this path returns without setting m_SyncEvent because it
			// never took it.
			if(!this.m_SyncEvent.WaitOne(3000))
			{
				Module1.ODS_BASIC(1u, "ZalledorService::Initalize: Could not grab m_SyncEvent\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
				return false;
			}

			Module1.ODS_BASIC(32u, "ZalledorService::Initalize: Starting...\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);

			m_eCurrentState = State.eInitializing;

			bool bLoggedIn;
			try
			{
				m_WebService = new smsXMLWebService();
				m_WebService.Url = String.Format("http://{0}/smsXMLWebService/smsXMLWebService.asmx", sIP);
				m_WebService.Timeout = nTimeout;

				m_sUserName = sUserName;
				m_sPassword = sPassword;

				UsernameToken gToken = new UsernameToken(m_sUserName, m_sPassword, PasswordOption.SendHashed);
				// Clearing first keeps a repeated Initalize from sending an old token beside the
				// new one.
				m_WebService.RequestSoapContext.Security.Tokens.Clear();
				m_WebService.RequestSoapContext.Security.Tokens.Add(gToken);
				// 24 * 60 * 60 = 86400 seconds, so the security timestamp stays valid for one day.
				m_WebService.RequestSoapContext.Security.Timestamp.TtlInSeconds = (long)TimeSpan.FromSeconds(24.0 * 60.0 * 60.0).TotalSeconds;

				Module1.ODS_BASIC(32u, "ZalledorService::Initalize: Calling BeginQUARIRIALogin()...\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);

				bLoggedIn = m_WebService.QUARIRIALogin();
			}
			catch(Exception pExceptionObject)
			{
				Module1.ODS_BASIC(1u, "ZalledorService::Initalize: QUARIRIALogin threw - " + pExceptionObject.Message + "\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);

				m_eCurrentState = State.eTerminated;
				m_SyncEvent.Set();
				return false;
			}

			// A false login and a failed first poll both fall through to the shared exit below,
			// which resets the state and releases m_SyncEvent.
			if(bLoggedIn == false)
			{
				Module1.ODS_BASIC(1u, "ZalledorService::Initalize: QUARIRIALogin() failed\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
			}
			// Call poll
			else if(PollAlarms() == false)
			{
				Module1.ODS_BASIC(1u, "ZalledorService::OnLoginCompleted: PollAlarms() failed\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
			}
			else
			{
				m_bPollAlarms = true;
				// The thread starts while this method still holds m_SyncEvent, so its first loop
				// pass cannot take the lock until the Set below.
				m_PollingThread = new Thread(PollingThreadProc);
				m_PollingThread.IsBackground = true;
				m_PollingThread.Start();
				m_eCurrentState = State.eInitialized;
				m_SyncEvent.Set();
				return true;
			}

			m_eCurrentState = State.eTerminated;
			m_SyncEvent.Set();
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Terminate()
		{
			if(this.m_SyncEvent.WaitOne(3000))
			{
				// m_SyncEvent stays held across this wait, so the loop fails its 100 ms waits,
				// sees m_bPollAlarms false, exits and sets m_ThreadEvent.
				m_eCurrentState = State.eTerminating;
				m_bPollAlarms = false;
				if(!m_ThreadEvent.WaitOne())
					Module1.ODS_BASIC(1u, "ZalledorService::Terminate: Waited too long for m_ThreadEvent\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
				// Signalled again, so a later Terminate or polling thread does not wait forever.
				m_ThreadEvent.Set();

				m_eCurrentState = State.eTerminated;
				m_SyncEvent.Set();

				return true;
			}
			Module1.ODS_BASIC(1u, "ZalledorService::Terminate: Could not grab m_SyncEvent\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
			return false; // we could not terminate the poller
		}

		private void PollingThreadProc()
		{
			m_ThreadEvent.WaitOne();
			while(m_bPollAlarms == true)
			{
				if(!m_SyncEvent.WaitOne(100))
				{
					Thread.Sleep(100);
					continue;
				}

				if(m_bIsWaitingForPollReply == true)
				{
					m_SyncEvent.Set();
					Thread.Sleep(100);
					continue;
				}

				// Unsigned difference of tick counts: last sent 5000 and now 6200 gives 1200, so
				// PollAlarms runs; now 5800 gives 800 and it waits.
				if((Module1.QSR_GetTickCount() - m_nLastPollRequestSent) > 1000)
					PollAlarms();

				m_SyncEvent.Set();
				Thread.Sleep(100);
			}
			// Lets a Terminate blocked on m_ThreadEvent go on.
			m_ThreadEvent.Set();
		}
	}
}
