using System;
using System.Runtime.InteropServices;

using QUARIRIA;

namespace Zalledor
{
	public partial class ZalledorService
	{
		/// <summary>
		/// Asks the server, without waiting, for the outstanding alarms since m_NextAlarmsPollTime.
		/// Returns whether the request went out; the reply goes to OnGetOutstandingAlarmsCompleted.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool PollAlarms()
		{
			XML_AlarmRequest gRequest = new XML_AlarmRequest();
			gRequest.AlarmSearchMethod = enAlarmSearchMethod.SearchbyWhen;
			gRequest.SearchAlarmFromDateTime = m_NextAlarmsPollTime;

			m_nLastPollRequestSent = Module1.QSR_GetTickCount();
			m_bIsWaitingForPollReply = true;
			try
			{
				m_WebService.BeginQUARIRIAGetOutstandingAlarms(gRequest, new AsyncCallback(OnGetOutstandingAlarmsCompleted), null);
			}
			catch(Exception pExceptionObject)
			{
				m_bIsWaitingForPollReply = false;
				Module1.ODS_BASIC(1u, "ZalledorService::PollAlarms: BeginQUARIRIAGetOutstandingAlarms threw - " + pExceptionObject.Message + "\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Hands each alarm whose ID was not seen before to m_pCallbacksInterface, once. It holds
		/// m_SyncEvent while it reports, so nothing is reported once Terminate has run.
		/// </summary>
		private unsafe void OnGetOutstandingAlarmsCompleted(IAsyncResult pAsyncResult)
		{
			XML_Alarm[] aAlarms;
			try
			{
				aAlarms = m_WebService.EndQUARIRIAGetOutstandingAlarms(pAsyncResult);
			}
			catch(Exception pExceptionObject)
			{
				Module1.ODS_BASIC(1u, "ZalledorService::OnGetOutstandingAlarmsCompleted: QUARIRIAGetOutstandingAlarms failed - " + pExceptionObject.Message + "\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
				m_bIsWaitingForPollReply = false;
				return;
			}

			if(!m_SyncEvent.WaitOne(3000))
			{
				Module1.ODS_BASIC(1u, "ZalledorService::OnGetOutstandingAlarmsCompleted: Could not grab m_SyncEvent\n", m_pDebugEntity->m_DebugMask, (uint)m_pDebugEntity->m_LineNumber, m_pDebugEntity->m_DebugLevel, m_pDebugEntity->m_FileName);
				m_bIsWaitingForPollReply = false;
				return;
			}

			if(m_bPollAlarms == true && aAlarms != null)
			{
				foreach(XML_Alarm gAlarm in aAlarms)
				{
					if(m_LastAlarmIds.Contains(gAlarm.AlarmID))
						continue;

					m_LastAlarmIds.Add(gAlarm.AlarmID);
					// The next poll asks from the newest alarm on; the IDs weed out those seen.
					if(gAlarm.When > m_NextAlarmsPollTime)
						m_NextAlarmsPollTime = gAlarm.When;
					IZalledorService.OnNewAlarm(m_pCallbacksInterface, gAlarm);
				}
			}

			m_bIsWaitingForPollReply = false;
			m_SyncEvent.Set();
		}
	}
}
