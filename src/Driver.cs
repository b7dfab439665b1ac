/*
 * Runs a bookmark driver in a hand-laid native block. BM_Initialize parses the XML settings,
 * allocates a zeroed CbmZalledor, builds its message queue, handler list, debug entity and
 * ZalledorService, then starts a background thread and returns the block as the handle. The thread
 * logs in, posts the result as a message and loops: it waits on the new-message event at +772,
 * pops each message and calls its vtable's Execute and then Release, until the terminate message
 * has run, and then frees the block. Entry points and the alarm callback only post messages, so
 * each Execute runs on the driver thread. The auto-reset event at +780, created signalled, serves
 * as a lock for the site list and the pending count.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using std;
using QUARIRIA;

/// <summary>
/// The driver's entry points and the members that Module1's message, queue and list functions call.
/// Offsets are those of CbmBookmarkBase and CbmZalledor.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>The event that hands a new bookmark to the host; pMoreInfo is its s_QS_BookmarkHeader.</summary>
    internal const uint QS_EVENT_NEW_BOOKMARK = 1100u;

    /// <summary>
    /// Passed to WaitForSingleObject to wait with no timeout.
    /// </summary>
    internal const uint INFINITE = 0xFFFFFFFFu;

    // The vtables {Execute, Release} of the messages, and the one of CbmZalledor's IZalledorService.
    static readonly void** s_pInitializeVtable = MakeVtable((delegate*<CbmMsgInitialize*, void>)&InitializeMessageExecute, (delegate*<CbmBookmarkBase.Message*, void>)&MessageRelease);
    /// <summary>
    /// Each message's first word points at one of these tables. DriverThreadProc stops by comparing
    /// that pointer with s_pTerminateVtable, so a terminate message must carry this exact table.
    /// </summary>
    static readonly void** s_pTerminateVtable = MakeVtable((delegate*<CbmMsgTerminate*, void>)&TerminateMessageExecute, (delegate*<CbmMsgTerminate*, void>)&TerminateMessageRelease);
    static readonly void** s_pPingVtable = MakeVtable((delegate*<CbmMsgPing*, void>)&PingMessageExecute, (delegate*<CbmMsgPing*, void>)&PingMessageRelease);
    static readonly void** s_pBookmarkVtable = MakeVtable((delegate*<CbmEventBookmark*, void>)&BookmarkEventExecute, (delegate*<CbmEventBookmark*, void>)&BookmarkEventRelease);
    /// <summary>
    /// Placed at +784 of each driver block; ZalledorOnNewAlarm gets the block back from the
    /// interface pointer by subtracting 784.
    /// </summary>
    static readonly void** s_pZalledorServiceVtable = MakeVtable((delegate*<IZalledorService*, XML_Alarm, void>)&ZalledorOnNewAlarm, null);
    static readonly sbyte* s_szDebugName = (sbyte*)Marshal.StringToHGlobalAnsi("Zalledor").ToPointer();

    /// <summary>
    /// Slot 0 holds Execute and slot 1 holds Release, the order DriverThreadProc reads them in.
    /// </summary>
    unsafe internal static void** MakeVtable(void* pExecute, void* pRelease)
    {
        var vtable = (void**)Marshal.AllocHGlobal(8).ToPointer();
        vtable[0] = pExecute;
        vtable[1] = pRelease;
        return vtable;
    }

    /// <summary>
    /// The QS time is turned into milliseconds since 1970-01-01 and added to that date; e.g.
    /// 86,400,000 ms gives 1970-01-02. The DateTime kind is Unspecified.
    /// </summary>
    internal static ValueType ConvertQsTimeToDateTime(s_QS_Time* pTime)
    {
        return new DateTime(1970, 1, 1).AddMilliseconds(QS_TimeToMillisecs(pTime));
    }

    /// <summary>
    /// The inverse: milliseconds since 1970-01-01, with any fraction dropped when the double is
    /// cast; e.g. 00:00:01.5 past the epoch gives 1500. The DateTime's Kind is ignored.
    /// </summary>
    unsafe internal static void ConvertDateTimeToQsTime(DateTime time, s_QS_Time* pTime)
    {
        MillisecsToQS_Time((ulong)(time - new DateTime(1970, 1, 1)).TotalMilliseconds, pTime);
    }

    /// <summary>
    /// Filters by mask first: level 4 with mask 6 is sent, level 1 with mask 6 returns at once. The
    /// ANSI copy is freed after the call, so the text pointer is valid only during it.
    /// </summary>
    unsafe internal static void ODS_BASIC(uint nLevel, string sText, uint nDebugMask, uint nLineNumber, uint nDebugLevel, sbyte* szFileName)
    {
        if ((nLevel & nDebugMask) == 0)
        {
            return;
        }

        var dText = Marshal.StringToHGlobalAnsi(sText);
        OutputDebugMessageFunc((sbyte*)dText.ToPointer(), (int)nLevel, szFileName, nLineNumber, null, null, nDebugLevel, null, null);
        Marshal.FreeHGlobal(dText);
    }

    /// <summary>
    /// Null arguments return INVALID_PARAMETER before anything is allocated. Malformed XML throws
    /// from LoadXml. After that the call returns success as soon as the thread is started, and the
    /// login result comes later through the initialize message.
    /// </summary>
    unsafe internal static e_QSR_RESULT BM_Initialize(s_QSR_InternalDll** phBM, EventHandler* pEventHandler, sbyte* szSettings, uint nContextID)
    {
        if (phBM == null || pEventHandler == null || szSettings == null)
        {
            return e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER;
        }

        string sSettings = new string(szSettings);
        var settingsDoc = new XmlDocument();
        // No resolver, so parsing fetches no external DTDs or entities.
        settingsDoc.XmlResolver = null;
        settingsDoc.LoadXml(sSettings);
        XmlNode settingsNode = settingsDoc.DocumentElement;
        // A missing element gives null through ?.; a missing Timeout defaults to 10000, and a
        // non-numeric Timeout throws from Convert.ToInt32.
        string sIP = settingsNode.SelectSingleNode("ServerIP")?.InnerText;
        string sUserName = settingsNode.SelectSingleNode("UserName")?.InnerText;
        string sPassword = settingsNode.SelectSingleNode("Password")?.InnerText;
        int nTimeout = Convert.ToInt32(settingsNode.SelectSingleNode("Timeout")?.InnerText ?? "10000");

        // Sized for CbmZalledor (1072 bytes) although it is typed as the base, because the
        // driver's fields from +784 follow the base.
        var self = (CbmBookmarkBase*)@new((uint)sizeof(CbmZalledor));
        // Zeroing starts the site list empty (null at +100, count 0 at +104) and the pending count
        // at 0. The lines after it point +560 at the block itself, set the status to Initializing,
        // and make +772 an auto-reset event created unsignalled and +780 an auto-reset event
        // created signalled, so the first waiter on +780 takes it as a free lock.
        memset(self, 0, (uint)sizeof(CbmZalledor));
        *((void**)((nint)self + 560)) = self;
        *((int*)((nint)self + 564)) = (int)CbmBookmarkBase.Status.Initializing;
        *((void**)((nint)self + 772)) = CreateEventA(null, 0, 0, null);
        *((void**)((nint)self + 780)) = CreateEventA(null, 0, 1, null);
        *((void***)((nint)self + 784)) = s_pZalledorServiceVtable;

        // The queue and handler list are built before the thread starts, since both the thread and
        // the host's calls use them.
        QueueConstruct((MessageQueue*)((nint)self + 4));
        HandlerListConstruct((HandlerList*)((nint)self + 40));
        // The host's handler is the only entry; RaiseEvent calls every entry.
        HandlerListPushBack((HandlerList*)((nint)self + 40), pEventHandler);

        // The stream at +68 must exist first, because the entity at +72 is initialized from it.
        InitializeDebugStream((s_DebugStream**)((nint)self + 68), s_szDebugName, null);
        InitializeDebugEntity(*((s_DebugStream**)((nint)self + 68)), (s_DebugEntity*)((nint)self + 72), 1u, null, s_szDebugName);

        // Parses the raw settings again for the bookmark-database site: ID to +788, type to +796,
        // name to +800 and IP to +1056. GetBookmarkSiteName falls back on the name at +800.
        GetBookmarkDbFromSettings(sSettings, (e_QS_SiteType*)((nint)self + 796), (s_QS_SiteID*)((nint)self + 788), (sbyte*)((nint)self + 800), (byte*)((nint)self + 1056));

        ServiceRootCreate((ServiceRoot*)((nint)self + 96));
        // The service is given the debug entity and the interface at +784, whose slot 0 is
        // ZalledorOnNewAlarm.
        ServiceRootSet((ServiceRoot*)((nint)self + 96), new Zalledor.ZalledorService((s_DebugEntity*)((nint)self + 72), (IZalledorService*)((nint)self + 784)));

        var pSelf = (nint)self;
        // The login runs on this new thread, so BM_Initialize does not wait for the server.
        var thread = new Thread(() => DriverThreadProc((CbmBookmarkBase*)pSelf, sIP, sUserName, sPassword, nTimeout, nContextID));
        // A background thread does not keep the process alive if the host exits without
        // terminating.
        thread.IsBackground = true;
        thread.Start();

        *phBM = (s_QSR_InternalDll*)self;
        // The handle is the block itself, the same pointer stored at +560.
        return e_QSR_RESULT.QSR_RESULT_SUCCESS;
    }

    /// <summary>
    /// Only queues the ping, with its result already set to success. The host hears of it when the
    /// driver thread runs the message.
    /// </summary>
    unsafe internal static e_QSR_RESULT BM_Ping(s_QSR_InternalDll* hBM, uint nContextID)
    {
        var lpBM = (CbmBookmarkBase*)hBM;
        if (lpBM == null)
        {
            return e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER;
        }

        var message = NewMessage((uint)sizeof(CbmMsgPing), s_pPingVtable, lpBM, nContextID);
        MessageSetResult(message, e_QSR_RESULT.QSR_RESULT_SUCCESS);
        PostMessage(lpBM, message);
        return e_QSR_RESULT.QSR_RESULT_SUCCESS;
    }

    /// <summary>
    /// Fills the host's buffer right away on the caller's thread, without going through the queue.
    /// </summary>
    unsafe internal static e_QSR_RESULT BM_GetDriverInformation(s_QSR_InternalDll* hBM, s_BM_DriverInformation* pDriverInformation)
    {
        if (hBM == null || pDriverInformation == null)
        {
            return e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER;
        }

        GetDriverInformation((CbmZalledor*)hBM, pDriverInformation);
        return e_QSR_RESULT.QSR_RESULT_SUCCESS;
    }

    /// <summary>
    /// Logs in, reports the result as CbmMsgInitialize, then runs each posted message until the
    /// CbmMsgTerminate has run, and frees the driver.
    /// </summary>
    unsafe internal static void DriverThreadProc(CbmBookmarkBase* self, string sIP, string sUserName, string sPassword, int nTimeout, uint nContextID)
    {
        // The login blocks this thread before the loop starts, so messages the host posts in the
        // meantime wait in the queue until it returns.
        var bLoggedIn = ServiceRootGet((ServiceRoot*)((nint)self + 96)).Initalize(sIP, sUserName, sPassword, nTimeout);
        var initMessage = NewMessage((uint)sizeof(CbmMsgInitialize), s_pInitializeVtable, self, nContextID);
        // Posted for success and failure alike, so the host gets one initialize result either way.
        MessageSetResult(initMessage, bLoggedIn ? e_QSR_RESULT.QSR_RESULT_SUCCESS : e_QSR_RESULT.QSR_RESULT_FAILURE);
        PostMessage(self, initMessage);

        bool bTerminated = false;
        // The +772 event is auto-reset, and one signal may cover several messages, so the inner
        // loop drains the queue before waiting again.
        while (!bTerminated)
        {
            WaitForSingleObject(*((void**)((nint)self + 772)), INFINITE);

            CbmBookmarkBase.Message* message;
            // bTerminated is tested before each pop, so messages queued behind the terminate
            // message are not run.
            while (!bTerminated && (message = QueuePop((MessageQueue*)((nint)self + 4))) != null)
            {
                // WaitForSingleObject returns 0 when it gets the lock. If it does not get the lock
                // within 10 seconds, the pending count is left as it is, but the message still
                // runs.
                if (WaitForSingleObject(*((void**)((nint)self + 780)), 10000u) == 0)
                {
                    *((int*)((nint)self + 776)) = *((int*)((nint)self + 776)) - 1;
                    SetEvent(*((void**)((nint)self + 780)));
                }

                var vtable = *((void***)message);
                // Decided before the calls, because Release frees the message and its vtable word
                // cannot be read afterwards.
                bTerminated = vtable == s_pTerminateVtable;
                ((delegate*<CbmBookmarkBase.Message*, void>)vtable[0])(message);
                ((delegate*<CbmBookmarkBase.Message*, void>)vtable[1])(message);
            }
        }

        // Tears down the queue, handler list, both events, the site copy at +100 and the block.
        // After this the handle the host holds points at freed memory.
        QueueDestroy((MessageQueue*)((nint)self + 4));
        HandlerListTidy((HandlerList*)((nint)self + 40));
        HandlerListDestroy((HandlerListBase*)((nint)self + 40));
        CloseHandle(*((void**)((nint)self + 772)));
        CloseHandle(*((void**)((nint)self + 780)));
        delete(*((void**)((nint)self + 100)));
        delete(self);
    }

    /// <summary>
    /// nSize is the subtype's sizeof. Zeroing leaves the tick, result and priority at 0 (Normal)
    /// until they are set; the vtable goes at +0, the owner at +8 and the context at +12.
    /// </summary>
    unsafe internal static CbmBookmarkBase.Message* NewMessage(uint nSize, void** vtable, CbmBookmarkBase* owner, uint nContextID)
    {
        var message = (CbmBookmarkBase.Message*)@new(nSize);
        memset(message, 0, nSize);
        *((void***)message) = vtable;
        *((CbmBookmarkBase**)((nint)message + 8)) = owner;
        *((int*)((nint)message + 12)) = (int)nContextID;
        return message;
    }

    /// <summary>Terminate: posts a CbmMsgTerminate, whose Execute releases the resources.</summary>
    unsafe internal static e_QSR_RESULT Terminate(CbmBookmarkBase* self, uint nContextID)
    {
        var message = NewMessage((uint)sizeof(CbmMsgTerminate), s_pTerminateVtable, self, nContextID);
        MessageSetResult(message, e_QSR_RESULT.QSR_RESULT_SUCCESS);
        PostMessage(self, message);
        return e_QSR_RESULT.QSR_RESULT_SUCCESS;
    }

    /// <summary>UpdateListOfSites: keeps a copy of the host's sites, under the lock at +780.</summary>
    unsafe internal static e_QSR_RESULT UpdateListOfSites(CbmBookmarkBase* self, s_SiteEx* paSites, int nSites)
    {
        void* pCopy = null;
        if (paSites != null && nSites > 0)
        {
            pCopy = @new((uint)(nSites * sizeof(s_SiteEx)));
            memcpy(pCopy, paSites, (uint)(nSites * sizeof(s_SiteEx)));
        }
        else
        {
            nSites = 0;
        }

        if (WaitForSingleObject(*((void**)((nint)self + 780)), 10000u) != 0)
        {
            delete(pCopy);
            return e_QSR_RESULT.QSR_RESULT_FAILURE;
        }

        // The old copy is freed while the lock is held, so GetBookmarkSiteName never walks freed
        // memory.
        delete(*((void**)((nint)self + 100)));
        *((void**)((nint)self + 100)) = pCopy;
        *((int*)((nint)self + 104)) = nSites;
        SetEvent(*((void**)((nint)self + 780)));
        return e_QSR_RESULT.QSR_RESULT_SUCCESS;
    }

    /// <summary>
    /// The name of the host's site whose ID is the settings' bookmark-database SiteID, else the
    /// settings' SiteName.
    /// </summary>
    unsafe internal static void GetBookmarkSiteName(CbmBookmarkBase* self, sbyte* szSiteName)
    {
        // The settings name is written first, so it stays the result when the lock times out or no
        // ID matches.
        strcpy_s(szSiteName, 256u, (sbyte*)((nint)self + 800));
        if (WaitForSingleObject(*((void**)((nint)self + 780)), 10000u) != 0)
        {
            return;
        }

        var pSite = *((s_SiteEx**)((nint)self + 100));
        for (int i = 0; i < *((int*)((nint)self + 104)); i++, pSite++)
        {
            // The 8-byte site IDs are compared as one long, and the first match wins.
            if (*((long*)pSite) == *((long*)((nint)self + 788)))
            {
                strcpy_s(szSiteName, 256u, (sbyte*)((nint)pSite + 12));
                break;
            }
        }

        SetEvent(*((void**)((nint)self + 780)));
    }

    /// <summary>Calls every registered EventHandler.</summary>
    unsafe internal static void RaiseEvent(CbmBookmarkBase* self, uint nEventID, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber, e_QS_DeviceType eDeviceType, uint nDeviceID, void* pMoreInfo)
    {
        var iterator = stackalloc byte[8];
        var end = stackalloc byte[8];
        HandlerListBegin((HandlerList*)((nint)self + 40), (HandlerList.Iterator*)iterator);
        HandlerListEnd((HandlerList*)((nint)self + 40), (HandlerList.Iterator*)end);
        while (HandlerIteratorNotEqual((HandlerList.ConstIterator*)iterator, (HandlerList.ConstIterator*)end))
        {
            EventHandler* pHandler = *HandlerIteratorValue((HandlerList.Iterator*)iterator);
            EventHandler.Invoke(pHandler, nEventID, eResult, nContextID, nDSPnumber, eDeviceType, nDeviceID, pMoreInfo);
            HandlerIteratorNext((HandlerList.Iterator*)iterator);
        }
    }

    /// <summary>Posts a message to the driver thread. A message the queue refused is released.</summary>
    unsafe internal static void PostMessage(CbmBookmarkBase* self, CbmBookmarkBase.Message* message)
    {
        // The message is stamped before it is queued. On refusal the message is freed here, so the
        // caller never frees a message it passed in.
        MessageStampTime(message);
        if (QueuePush((MessageQueue*)((nint)self + 4), message))
        {
            SignalNewMessage(self);
        }
        else
        {
            MessageRelease(message);
        }
    }

    /// <summary>Terminates the ZalledorService and frees its root.</summary>
    unsafe internal static void TerminateService(CbmBookmarkBase* self)
    {
        // The service is terminated only if the root holds one, but the root is freed in both
        // cases.
        var service = ServiceRootGet((ServiceRoot*)((nint)self + 96));
        if (service != null)
        {
            service.Terminate();
        }

        ServiceRootFree((ServiceRoot*)((nint)self + 96));
    }

    unsafe internal static void ClearQueue(CbmBookmarkBase* self)
    {
        QueueClear((MessageQueue*)((nint)self + 4));
    }

    unsafe internal static void CloseDebug(CbmBookmarkBase* self)
    {
        CloseDebugStream(self, (s_DebugStream**)((nint)self + 68));
    }

    /// <summary>The base Release: frees the message.</summary>
    unsafe internal static void MessageRelease(CbmBookmarkBase.Message* self)
    {
        delete(self);
    }

    /// <summary>CbmZalledor's IZalledorService: a new alarm becomes a CbmEventBookmark.</summary>
    unsafe internal static void ZalledorOnNewAlarm(IZalledorService* pInterface, XML_Alarm pAlarm)
    {
        // The interface sits at +784 in CbmZalledor, so subtracting 784 gives the driver block.
        var self = (CbmBookmarkBase*)((nint)pInterface - 784);
        var message = NewMessage((uint)sizeof(CbmEventBookmark), s_pBookmarkVtable, self, 0u);
        // The header starts at +96 in the message. It takes its size at +0, color at +88, type at
        // +92, alarm ID at +96, Where at +120, site name at +376, times at +696 and +704, and What
        // at +1008.
        var header = (s_QS_BookmarkHeader*)((nint)message + 96);

        *((int*)header) = sizeof(s_QS_BookmarkHeader);
        *((int*)((nint)header + 88)) = pAlarm.Color;
        *((int*)((nint)header + 92)) = (int)e_QS_AlarmType.Alarm_ExternalBookmark;
        *((int*)((nint)header + 96)) = pAlarm.AlarmID;
        ConvertToCharArray(pAlarm.Where, (sbyte*)((nint)header + 120), 256u);
        // Takes the site lock, so the alarm thread waits while UpdateListOfSites swaps the list.
        GetBookmarkSiteName(self, (sbyte*)((nint)header + 376));
        // A Utc time is converted to local; a Local or Unspecified time is used as given. Since
        // the conversion ignores Kind, +696 holds local clock time and +704 holds UTC; e.g. 12:00
        // UTC in a UTC+2 zone stores 14:00 and 12:00.
        ConvertDateTimeToQsTime(pAlarm.When.Kind == DateTimeKind.Utc ? pAlarm.When.ToLocalTime() : pAlarm.When, (s_QS_Time*)((nint)header + 696));
        ConvertDateTimeToQsTime(pAlarm.When.ToUniversalTime(), (s_QS_Time*)((nint)header + 704));
        ConvertToCharArray(pAlarm.What, (sbyte*)((nint)header + 1008), 256u);

        PostMessage(self, message);
    }

    unsafe internal static void BookmarkEventExecute(CbmEventBookmark* self)
    {
        // Raised only when the owner at +8 is set. pMoreInfo points at the header inside this
        // message, which Release frees right after Execute.
        if (*((int*)((nint)self + 8)) != 0)
        {
            RaiseDeviceEvent(*((CbmBookmarkBase**)((nint)self + 8)), QS_EVENT_NEW_BOOKMARK, 0u, e_QS_DeviceType.QS_DEVICE_TYPE_VIDEO, (void*)((nint)self + 96), 0u);
        }
    }

    unsafe internal static void BookmarkEventRelease(CbmEventBookmark* self)
    {
        // Subtype cleanup runs before the block is freed.
        BookmarkEventCleanup(self);
        MessageRelease((CbmBookmarkBase.Message*)self);
    }

    /// <summary>Builds an empty queue: its message list at +4 and the lock event at +32, free.</summary>
    unsafe internal static void QueueConstruct(MessageQueue* self)
    {
        MessageListConstruct((MessageList*)((nint)self + 4));
        *((void**)((nint)self + 32)) = CreateEventA(null, 0, 1, null);
    }

    unsafe internal static void QueueDestroy(MessageQueue* self)
    {
        MessageListTidy((MessageList*)((nint)self + 4));
        MessageListDestroy((MessageListBase*)((nint)self + 4));
        CloseHandle(*((void**)((nint)self + 32)));
    }

    /// <summary>Builds an empty list: its _Aux_cont at +0, the sentinel at +20 linked to itself.</summary>
    unsafe internal static void MessageListConstruct(MessageList* self)
    {
        var aux = AuxContAllocate((AuxContAllocator*)((nint)self + 4), 1u);
        AuxContInit(aux, (_Container_base_aux*)self);
        *((_Aux_cont**)self) = aux;
        var head = MessageNodeAllocate((MessageNodeAllocator*)((nint)self + 8), 1u);
        MessageNodePtrConstruct((MessageNodePtrAllocator*)((nint)self + 12), MessageNodeNext(head), &head);
        MessageNodePtrConstruct((MessageNodePtrAllocator*)((nint)self + 12), MessageNodePrev(head), &head);
        *((MessageListNod._Node**)((nint)self + 20)) = head;
        *((int*)((nint)self + 24)) = 0;
    }

    unsafe internal static void HandlerListConstruct(HandlerList* self)
    {
        var aux = AuxContAllocate((AuxContAllocator*)((nint)self + 4), 1u);
        AuxContInit(aux, (_Container_base_aux*)self);
        *((_Aux_cont**)self) = aux;
        var head = HandlerNodeAllocate((HandlerNodeAllocator*)((nint)self + 8), 1u);
        HandlerNodePtrConstruct((HandlerNodePtrAllocator*)((nint)self + 12), HandlerNodeNext(head), &head);
        HandlerNodePtrConstruct((HandlerNodePtrAllocator*)((nint)self + 12), HandlerNodePrev(head), &head);
        *((HandlerListNod._Node**)((nint)self + 20)) = head;
        *((int*)((nint)self + 24)) = 0;
    }

    /// <summary>
    /// The node is inserted before the sentinel, which puts it at the end. The new node's prev is
    /// read from the sentinel before the sentinel's prev is replaced. E.g. on an empty list
    /// node.next = node.prev = head, then head.next = head.prev = node, and the size becomes 1.
    /// </summary>
    unsafe internal static void HandlerListPushBack(HandlerList* self, EventHandler* pHandler)
    {
        var head = *((HandlerListNod._Node**)((nint)self + 20));
        var node = HandlerNodeAllocate((HandlerNodeAllocator*)((nint)self + 8), 1u);
        HandlerAllocatorConstruct((HandlerAllocator*)((nint)self + 16), HandlerNodeValue(node), &pHandler);
        HandlerNodePtrConstruct((HandlerNodePtrAllocator*)((nint)self + 12), HandlerNodeNext(node), &head);
        HandlerNodePtrConstruct((HandlerNodePtrAllocator*)((nint)self + 12), HandlerNodePrev(node), HandlerNodePrev(head));
        *HandlerNodeNext(*HandlerNodePrev(head)) = node;
        *HandlerNodePrev(head) = node;
        *((int*)((nint)self + 24)) = *((int*)((nint)self + 24)) + 1;
    }

    /// <summary>push_back on the queue's message list at +4.</summary>
    unsafe internal static void QueuePushBack(MessageQueue* self, CbmBookmarkBase.Message* message)
    {
        var list = (MessageList*)((nint)self + 4);
        var head = *((MessageListNod._Node**)((nint)list + 20));
        var node = MessageNodeAllocate((MessageNodeAllocator*)((nint)list + 8), 1u);
        MessageAllocatorConstruct((MessageAllocator*)((nint)list + 16), MessageNodeValue(node), &message);
        MessageNodePtrConstruct((MessageNodePtrAllocator*)((nint)list + 12), MessageNodeNext(node), &head);
        MessageNodePtrConstruct((MessageNodePtrAllocator*)((nint)list + 12), MessageNodePrev(node), MessageNodePrev(head));
        *MessageNodeNext(*MessageNodePrev(head)) = node;
        *MessageNodePrev(head) = node;
        *((int*)((nint)list + 24)) = *((int*)((nint)list + 24)) + 1;
    }

    /// <summary>front: the first message of the list.</summary>
    unsafe internal static CbmBookmarkBase.Message** MessageListFront(MessageList* self)
    {
        var iterator = stackalloc byte[8];
        return MessageIteratorValue(MessageListBegin(self, (MessageList.Iterator*)iterator));
    }

    /// <summary>pop_front: unlinks and frees the first node.</summary>
    unsafe internal static void MessageListPopFront(MessageList* self)
    {
        var head = *((MessageListNod._Node**)((nint)self + 20));
        var node = *MessageNodeNext(head);
        if (node == head)
        {
            _invalid_parameter_noinfo();
        }

        *MessageNodeNext(head) = *MessageNodeNext(node);
        *MessageNodePrev(*MessageNodeNext(node)) = head;
        MessageNodeDestroy((MessageNodeAllocator*)((nint)self + 8), node);
        MessageNodeDeallocate((MessageNodeAllocator*)((nint)self + 8), node, 1u);
        *((int*)((nint)self + 24)) = *((int*)((nint)self + 24)) - 1;
    }

    /// <summary>The container of an iterator, through the _Aux_cont in its first word.</summary>
    unsafe internal static _Container_base_aux* IteratorGetContainer(_Iterator_base_aux* self)
    {
        return AuxContGetContainer(*((_Aux_cont**)self));
    }

    /// <summary>Frees the message list's _Aux_cont.</summary>
    unsafe internal static void MessageListAuxDestroy(MessageListAux* self)
    {
        // The stored pointer is zeroed after the free.
        AuxContDeallocate((AuxContAllocator*)((nint)self + 4), *((_Aux_cont**)self), 1u);
        *((int*)self) = 0;
    }

    /// <summary>Frees the handler list's _Aux_cont.</summary>
    unsafe internal static void HandlerListAuxDestroy(HandlerListAux* self)
    {
        AuxContDeallocate((AuxContAllocator*)((nint)self + 4), *((_Aux_cont**)self), 1u);
        *((int*)self) = 0;
    }

    /// <summary>
    /// Raw storage for _Count nodes; e.g. _Count 1 gives one node's bytes.
    /// </summary>
    unsafe internal static MessageListNod._Node* AllocateMessageNodes(uint _Count, int __unnamed001)
    {
        return (MessageListNod._Node*)@new(_Count * (uint)sizeof(MessageListNod._Node));
    }

    unsafe internal static HandlerListNod._Node* AllocateHandlerNodes(uint _Count, int __unnamed001)
    {
        return (HandlerListNod._Node*)@new(_Count * (uint)sizeof(HandlerListNod._Node));
    }

    unsafe internal static _Aux_cont* AllocateAuxConts(uint _Count, int __unnamed001)
    {
        return (_Aux_cont*)@new(_Count * (uint)sizeof(_Aux_cont));
    }

    unsafe internal static DeviceListNod._Node* AllocateDeviceNodes(uint _Count, int __unnamed001)
    {
        return (DeviceListNod._Node*)@new(_Count * (uint)sizeof(DeviceListNod._Node));
    }

    /// <summary>Copy-constructs a device info in place.</summary>
    unsafe internal static void ConstructDeviceInfo(s_QS_DeviceInfo* _Ptr, s_QS_DeviceInfo* _Val)
    {
        // A null destination is skipped; otherwise all 532 bytes are copied.
        if (_Ptr != null)
        {
            memcpy(_Ptr, _Val, (uint)sizeof(s_QS_DeviceInfo));
        }
    }
}
