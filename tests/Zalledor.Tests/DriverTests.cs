using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using Xunit;
using static TestSupport;

/// <summary>
/// Both test classes are in the "server" collection, so xUnit runs them one at a time and the
/// static event and alarm lists are never filled by two tests at once.
/// </summary>
[Collection("server")]
public unsafe class DriverTests
{
    /// <summary>
    /// Cdecl must match how the driver calls m_pfnOnEvent. A mismatched convention would corrupt
    /// the stack on every event.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate void OnEvent(EventHandler* pHandler, uint nEventID, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber, e_QS_DeviceType eDeviceType, uint nDeviceID, void* pMoreInfo);

    /// <summary>One event as the host sees it: a bookmark as its XML, event 1000 with the driver's status.</summary>
    class Event
    {
        public uint nID;
        public e_QSR_RESULT eResult;
        public uint nContextID;
        public string sBookmarkXml;
        public CbmBookmarkBase.Status eStatus;
        public IntPtr hHandle;
    }

    static readonly List<Event> s_Events = new List<Event>();
    /// <summary>
    /// The delegate is held in a static field so the garbage collector cannot reclaim it while the
    /// driver still holds its function pointer.
    /// </summary>
    static readonly OnEvent s_OnEvent = Record;

    /// <summary>
    /// Runs on whatever thread the driver raises events from, so the list is only touched under its
    /// lock.
    /// </summary>
    static void Record(EventHandler* pHandler, uint nEventID, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber, e_QS_DeviceType eDeviceType, uint nDeviceID, void* pMoreInfo)
    {
        var e = new Event { nID = nEventID, eResult = eResult, nContextID = nContextID };
        if (nEventID == Module1.QS_EVENT_NEW_BOOKMARK)
            e.sBookmarkXml = Module1.ConvertBookmarkHeaderToXmlNode((s_QS_BookmarkHeader*)pMoreInfo);
        if (nEventID == 1000u)
        {
            // For event 1000, pMoreInfo points at the driver handle rather than at the handle
            // itself.
            e.hHandle = (IntPtr)(*(void**)pMoreInfo);
            e.eStatus = Module1.GetStatus((CbmBookmarkBase*)e.hHandle);
        }
        lock (s_Events)
            s_Events.Add(e);
    }

    /// <summary>
    /// Returns the nCount-th event with this ID in arrival order, counting from 1. Fails the test
    /// if it has not arrived within WaitUntil's default 10 s.
    /// </summary>
    static Event WaitFor(uint nID, int nCount = 1)
    {
        Event found = null;
        WaitUntil(() =>
        {
            lock (s_Events)
                found = s_Events.FindAll(e => e.nID == nID).Count >= nCount ? s_Events.FindAll(e => e.nID == nID)[nCount - 1] : null;
            return found != null;
        });
        Assert.NotNull(found);
        return found;
    }

    static s_QSR_InternalDll* Initialize(SmsXmlServer.SmsXmlServer server, string sPassword, uint nContextID)
    {
        // Clears events left by an earlier test so WaitFor cannot match them.
        lock (s_Events)
            s_Events.Clear();
        var pHandler = (EventHandler*)Marshal.AllocHGlobal(sizeof(EventHandler));
        pHandler->m_pfnOnEvent = (void*)Marshal.GetFunctionPointerForDelegate(s_OnEvent);
        // "Settings site" is the site name the first bookmark is expected to carry. It is also why
        // site 7 is renamed in the main test.
        string sSettings = "<Settings><ServerIP>" + server.Address + "</ServerIP><UserName>" + UserName + "</UserName><Password>" + sPassword + "</Password><Timeout>5000</Timeout>"
            + "<BookmarkDatabase><SiteID Part1='7' Part2='0'/><SiteType>1</SiteType><SiteName>Settings site</SiteName></BookmarkDatabase></Settings>";
        var szSettings = Marshal.StringToHGlobalAnsi(sSettings);
        s_QSR_InternalDll* hBM;
        Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, Module1.BM_Initialize(&hBM, pHandler, (sbyte*)szSettings, nContextID));
        return hBM;
    }

    static string Field(string sXml, string sName)
    {
        var xDoc = new XmlDocument();
        xDoc.LoadXml(sXml);
        // Returns null when the element is absent, so a missing field fails as an inequality.
        return xDoc.DocumentElement.SelectSingleNode(sName)?.InnerText;
    }

    [Fact]
    public void AlarmsBecomeBookmarkEventsBetweenInitializeAndTerminate()
    {
        using (var server = new SmsXmlServer.SmsXmlServer(0, UserName, Password))
        {
            server.Start();
            var proxy = NewProxy(server);
            var now = DateTime.Now;
            // Drops the sub-second part, so the epoch-millisecond strings checked below are whole
            // seconds, e.g. 12:00:05 gives a value ending in 000.
            var when = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            // Colour 0xFF is expected back as BookmarkColor "255".
            proxy.QUARIRIAAddAlarms(new[] { Alarm(11, "Door forced", "Gate 1", when, 0xFF) });

            var hBM = Initialize(server, Password, 5u);
            var initialized = WaitFor(1000u);
            Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, initialized.eResult);
            Assert.Equal(5u, initialized.nContextID);
            Assert.Equal(CbmBookmarkBase.Status.InitOk, initialized.eStatus);
            Assert.Equal((IntPtr)hBM, initialized.hHandle);

            string sXml = WaitFor(Module1.QS_EVENT_NEW_BOOKMARK).sBookmarkXml;
            Assert.Equal("11", Field(sXml, "AlarmValue"));
            Assert.Equal("External Bookmark", Field(sXml, "Type_of_Alarm"));
            Assert.Equal("255", Field(sXml, "BookmarkColor"));
            Assert.Equal("Gate 1", Field(sXml, "DeviceName"));
            Assert.Equal("Settings site", Field(sXml, "SiteName"));
            Assert.Equal("Door forced", Field(sXml, "BookmarkSource"));
            // LocalTime is the wall-clock time counted from 1970 with no zone shift. GMTime is
            // converted first. At UTC+2, LocalTime exceeds GMTime by 7200000.
            Assert.Equal(((ulong)(when - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString(), Field(sXml, "LocalTime"));
            Assert.Equal(((ulong)(when.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString(), Field(sXml, "GMTime"));

            // Two 284-byte site records. The first int is the site ID, and a NUL-terminated name
            // starts at offset 12.
            byte* aSites = stackalloc byte[2 * 284];
            *(int*)aSites = 6;
            *(int*)(aSites + 284) = 7;
            var aName = System.Text.Encoding.ASCII.GetBytes("Site seven\0");
            Marshal.Copy(aName, 0, (IntPtr)(aSites + 284 + 12), aName.Length);
            Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, Module1.BM_UpdateListOfSites(hBM, (s_SiteEx*)aSites, 2));
            // Overwriting the name after the call shows the driver kept its own copy. The next
            // bookmark must still read "Site seven".
            aSites[284 + 12] = (byte)'X';
            proxy.QUARIRIAAddAlarms(new[] { Alarm(12, "Door held", "Gate 2", when.AddSeconds(5)) });
            Assert.Equal("Site seven", Field(WaitFor(Module1.QS_EVENT_NEW_BOOKMARK, 2).sBookmarkXml, "SiteName"));

            Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, Module1.BM_Ping(hBM, 8u));
            // The ping answer arrives as event 1090 carrying the ping's context ID, not the one
            // given to BM_Initialize.
            Assert.Equal(8u, WaitFor(1090u).nContextID);

            byte* info = stackalloc byte[300];
            Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, Module1.BM_GetDriverInformation(hBM, (s_BM_DriverInformation*)info));
            // The driver writes the structure size, 300, into its first int. The test expects 2 at
            // offset 264, the same count as the site list above.
            Assert.Equal(300, *(int*)info);
            Assert.Equal(2, *(int*)(info + 264));

            Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, Module1.BM_Terminate(hBM, 9u));
            // Termination is reported as event 1001 with Terminate's own context ID.
            Assert.Equal(9u, WaitFor(1001u).nContextID);
            proxy.QUARIRIAAddAlarms(new[] { Alarm(13, "Late", "Gate 3", when.AddSeconds(10)) });
            // Gives the driver time to poll. Alarm 13 must not become a third bookmark after
            // termination.
            Thread.Sleep(2000);
            lock (s_Events)
                Assert.Equal(2, s_Events.FindAll(e => e.nID == Module1.QS_EVENT_NEW_BOOKMARK).Count);
        }
    }

    [Fact]
    public void WrongPasswordGivesFailureAndTerminated()
    {
        using (var server = new SmsXmlServer.SmsXmlServer(0, UserName, Password))
        {
            server.Start();
            var hBM = Initialize(server, "wrong", 1u);
            var initialized = WaitFor(1000u);
            // A rejected login still raises event 1000, with failure and status Terminated.
            // Terminate must then succeed and raise 1001.
            Assert.Equal(e_QSR_RESULT.QSR_RESULT_FAILURE, initialized.eResult);
            Assert.Equal(CbmBookmarkBase.Status.Terminated, initialized.eStatus);
            Assert.Equal(e_QSR_RESULT.QSR_RESULT_SUCCESS, Module1.BM_Terminate(hBM, 2u));
            Assert.Equal(2u, WaitFor(1001u).nContextID);
        }
    }

    [Fact]
    public void NullArgumentsAreInvalidParameters()
    {
        s_QSR_InternalDll* hBM;
        // Every entry point rejects null handles or arguments without contacting a server.
        Assert.Equal(e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER, Module1.BM_Initialize(&hBM, null, null, 0u));
        Assert.Equal(e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER, Module1.BM_Terminate(null, 0u));
        Assert.Equal(e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER, Module1.BM_Ping(null, 0u));
        Assert.Equal(e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER, Module1.BM_UpdateListOfSites(null, null, 0));
        Assert.Equal(e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER, Module1.BM_GetDriverInformation(null, null));
    }

    [Fact]
    public void QueueKeepsOrderPopsNothingWhenEmptyAndClears()
    {
        // 36 raw bytes stand for the queue. Its message list sits at offset 4, as read below.
        var queue = (MessageQueue*)Marshal.AllocHGlobal(36);
        Module1.QueueConstruct(queue);
        var aMessages = new CbmBookmarkBase.Message*[3];
        for (int i = 0; i < 3; i++)
            aMessages[i] = Module1.NewMessage(96u, null, null, (uint)i);

        // Popping an empty queue returns null at once instead of blocking.
        Assert.True(Module1.QueuePop(queue) == null);
        Assert.True(Module1.QueuePush(queue, aMessages[0]));
        Assert.True(Module1.QueuePush(queue, aMessages[1]));
        Assert.True(Module1.QueuePop(queue) == aMessages[0]);
        Assert.True(Module1.QueuePush(queue, aMessages[2]));
        Assert.True(Module1.QueuePop(queue) == aMessages[1]);
        Assert.True(Module1.QueuePop(queue) == aMessages[2]);
        Assert.True(Module1.QueuePop(queue) == null);

        Assert.True(Module1.QueuePush(queue, aMessages[0]));
        Assert.True(Module1.QueuePush(queue, aMessages[1]));
        // After Clear the list size is 0 and the queue accepts pushes again.
        Assert.True(Module1.QueueClear(queue));
        Assert.Equal(0u, Module1.MessageListSize((MessageList*)((byte*)queue + 4)));
        Assert.True(Module1.QueuePop(queue) == null);
        Assert.True(Module1.QueuePush(queue, aMessages[2]));
        Assert.True(Module1.QueuePop(queue) == aMessages[2]);

        Module1.QueueDestroy(queue);
        foreach (var message in aMessages)
            Module1.MessageRelease(message);
    }
}
