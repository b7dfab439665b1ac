// Stands in for the video host that loads the bookmark driver: it does the host's part and no
// more. It hands the driver an EventHandler and the settings, asks for the driver information,
// gives it one site and pings it, prints every event (each bookmark as its XML), and terminates
// the driver when its standard input closes or a line is entered.
// Usage: Host.exe SERVER_ADDRESS USERNAME PASSWORD SITE_NAME
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;

/// <summary>
/// Stands in for the host for one bookmark driver. It passes the driver the settings and an
/// EventHandler, waits for the login result, then hands over one site and pings. It prints events
/// on the driver's thread until a line is entered or input closes, and then terminates the driver.
/// </summary>
static unsafe class Program
{
    /// <summary>
    /// Matches the cdecl signature that EventHandler.Invoke calls through m_pfnOnEvent: the handler
    /// pointer first, then RaiseEvent's arguments in the same order.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate void OnEvent(EventHandler* pHandler, uint nEventID, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber, e_QS_DeviceType eDeviceType, uint nDeviceID, void* pMoreInfo);

    /// <summary>
    /// Kept in a static field so the delegate stays reachable for the whole run, since the function
    /// pointer Main makes from it is valid only while the delegate is alive.
    /// </summary>
    static readonly OnEvent s_OnEvent = OnDriverEvent;
    /// <summary>
    /// Main blocks on this because BM_Initialize returns before the driver thread has logged in;
    /// event 1000 sets it.
    /// </summary>
    static readonly ManualResetEvent s_Initialized = new ManualResetEvent(false);
    static readonly ManualResetEvent s_Terminated = new ManualResetEvent(false);
    /// <summary>
    /// Written on the driver thread before s_Initialized is set and read by Main after its wait, so
    /// Main sees event 1000's result; it also picks the exit code.
    /// </summary>
    static e_QSR_RESULT s_eInitializeResult;

    /// <summary>
    /// Called on the driver's thread, not Main's, because events come from messages that thread
    /// executes.
    /// </summary>
    static void OnDriverEvent(EventHandler* pHandler, uint nEventID, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber, e_QS_DeviceType eDeviceType, uint nDeviceID, void* pMoreInfo)
    {
        // Only the two common results get short labels; any other value prints its enum name, e.g.
        // 2 prints QSR_RESULT_INVALID_PARAMETER.
        string sResult = eResult == e_QSR_RESULT.QSR_RESULT_SUCCESS ? "SUCCESS" : eResult == e_QSR_RESULT.QSR_RESULT_FAILURE ? "FAILURE" : eResult.ToString();
        switch (nEventID)
        {
            case 1000u:
                Console.WriteLine("Event 1000 (initialize completed): {0}", sResult);
                s_eInitializeResult = eResult;
                s_Initialized.Set();
                break;
            case 1001u:
                Console.WriteLine("Event 1001 (terminate completed): {0}", sResult);
                s_Terminated.Set();
                break;
            case 1090u:
                Console.WriteLine("Event 1090 (ping): {0}", sResult);
                break;
            // pMoreInfo points into the bookmark message, so it is converted to XML here, while
            // the event call is still running.
            case Module1.QS_EVENT_NEW_BOOKMARK:
                Console.WriteLine("Event 1100 (bookmark): {0}", Module1.ConvertBookmarkHeaderToXmlNode((s_QS_BookmarkHeader*)pMoreInfo));
                break;
            default:
                Console.WriteLine("Event {0}: {1}", nEventID, sResult);
                break;
        }
    }

    static int Main(string[] args)
    {
        // Exit codes: 2 for wrong arguments, 1 when the driver fails, 0 when the login succeeds.
        if (args.Length != 4)
        {
            Console.Error.WriteLine("usage: Host.exe SERVER_ADDRESS USERNAME PASSWORD SITE_NAME");
            return 2;
        }

        // Each argument is escaped so characters like < or & cannot break the XML that
        // BM_Initialize parses; e.g. a password "a<b" is sent as "a&lt;b".
        string sSettings = "<Settings><ServerIP>" + SecurityElement.Escape(args[0]) + "</ServerIP><UserName>" + SecurityElement.Escape(args[1])
            + "</UserName><Password>" + SecurityElement.Escape(args[2]) + "</Password><Timeout>10000</Timeout><BookmarkDatabase><SiteID Part1=\"1\" Part2=\"0\"/>"
            + "<SiteType>1</SiteType><SiteName>" + SecurityElement.Escape(args[3]) + "</SiteName></BookmarkDatabase></Settings>";

        // Unmanaged memory keeps the handler at one address while the driver holds it in its
        // handler list.
        var pHandler = (EventHandler*)Marshal.AllocHGlobal(sizeof(EventHandler));
        pHandler->m_pfnOnEvent = (void*)Marshal.GetFunctionPointerForDelegate(s_OnEvent);
        var szSettings = Marshal.StringToHGlobalAnsi(sSettings);
        s_QSR_InternalDll* hBM;
        // Context 1 comes back with event 1000. A success here only means the arguments were
        // accepted, because the login result arrives later as event 1000.
        var eResult = Module1.BM_Initialize(&hBM, pHandler, (sbyte*)szSettings, 1u);
        Console.WriteLine("BM_Initialize: {0}", eResult);
        if (eResult != e_QSR_RESULT.QSR_RESULT_SUCCESS)
            return 1;

        // No timeout: the driver thread posts the initialize message whether the login succeeded
        // or failed.
        s_Initialized.WaitOne();
        if (s_eInitializeResult == e_QSR_RESULT.QSR_RESULT_SUCCESS)
        {
            // 300 bytes is the size of s_BM_DriverInformation; two of its ints are printed raw,
            // without any reading of what they mean.
            byte* info = stackalloc byte[300];
            Module1.BM_GetDriverInformation(hBM, (s_BM_DriverInformation*)info);
            Console.WriteLine("Driver information: {0} bytes, {1} at offset 264", *(int*)info, *(int*)(info + 264));

            // Builds one s_SiteEx by offset: the ID at +0 gets 1, the Part1 given in the settings,
            // the type goes at +8 and the name at +12.
            byte* site = stackalloc byte[sizeof(s_SiteEx)];
            *(int*)site = 1;
            *(int*)(site + 8) = (int)e_QS_SiteType.QS_SITE_TYPE_LOCAL;
            var aName = Encoding.ASCII.GetBytes(args[3]);
            // Capped at 255 bytes so the copy stays inside the 256-byte name field; e.g. a
            // 300-character name copies its first 255 bytes.
            Marshal.Copy(aName, 0, (IntPtr)(site + 12), Math.Min(aName.Length, 255));
            Module1.BM_UpdateListOfSites(hBM, (s_SiteEx*)site, 1);
            // Context 2; the reply is event 1090.
            Module1.BM_Ping(hBM, 2u);
        }

        Console.WriteLine("Waiting for bookmarks; enter a line or close the input to terminate.");
        // ReadLine returns on an entered line and also returns null when input closes, so either
        // one moves on to terminate.
        Console.ReadLine();
        // Context 3; teardown happens later on the driver thread and is reported as event 1001.
        Module1.BM_Terminate(hBM, 3u);
        // Waits at most 30 seconds and carries on even if event 1001 never arrives.
        s_Terminated.WaitOne(30000);
        Marshal.FreeHGlobal(szSettings);
        return s_eInitializeResult == e_QSR_RESULT.QSR_RESULT_SUCCESS ? 0 : 1;
    }
}
