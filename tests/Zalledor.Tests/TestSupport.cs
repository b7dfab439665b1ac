using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Web.Services2.Security.Tokens;
using QUARIRIA;

/// <summary>What the tests share: a proxy to the server stand-in, a recording IZalledorService, waits.</summary>
public static unsafe class TestSupport
{
    public const string UserName = "operator";
    public const string Password = "s3cret";

    public static smsXMLWebService NewProxy(SmsXmlServer.SmsXmlServer server, string sPassword = Password)
    {
        var proxy = new smsXMLWebService();
        proxy.Url = "http://" + server.Address + "/smsXMLWebService/smsXMLWebService.asmx";
        // SendHashed sends a digest, never the plain password. sPassword lets a test build a proxy
        // with the wrong key.
        proxy.RequestSoapContext.Security.Tokens.Add(new UsernameToken(UserName, sPassword, PasswordOption.SendHashed));
        return proxy;
    }

    public static XML_Alarm Alarm(int nID, string sWhat, string sWhere, DateTime when, int nColor = 255)
    {
        var alarm = new XML_Alarm();
        alarm.AlarmID = nID;
        alarm.What = sWhat;
        alarm.Where = sWhere;
        alarm.When = when;
        alarm.Color = nColor;
        return alarm;
    }

    /// <summary>
    /// Polls every 50 ms and returns false on timeout instead of throwing. The last check can run
    /// up to one sleep past the deadline.
    /// </summary>
    public static bool WaitUntil(Func<bool> condition, int nMilliseconds = 10000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(nMilliseconds);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline)
                return false;
            Thread.Sleep(50);
        }
        return true;
    }

    public static s_DebugEntity* NewDebugEntity()
    {
        var pEntity = (s_DebugEntity*)Marshal.AllocHGlobal(sizeof(s_DebugEntity));
        Module1.InitializeDebugEntity(null, pEntity, 0u, null, null);
        return pEntity;
    }

    /// <summary>An IZalledorService in native memory whose slot 0 records each alarm it is given.</summary>
    public static readonly List<XML_Alarm> s_ReceivedAlarms = new List<XML_Alarm>();

    public static IZalledorService* NewRecordingCallbacks()
    {
        lock (s_ReceivedAlarms)
            s_ReceivedAlarms.Clear();
        // A one-slot table. The object's first word points at it, the usual layout of a C++ object
        // with virtual functions.
        var vtable = (void**)Marshal.AllocHGlobal(4);
        vtable[0] = (void*)(delegate*<IZalledorService*, XML_Alarm, void>)&Record;
        var pInterface = (IZalledorService*)Marshal.AllocHGlobal(4);
        *(void***)pInterface = vtable;
        return pInterface;
    }

    /// <summary>
    /// Copies under the lock, so callers get a snapshot.
    /// </summary>
    public static int[] ReceivedIds()
    {
        lock (s_ReceivedAlarms)
            return s_ReceivedAlarms.ConvertAll(a => a.AlarmID).ToArray();
    }

    static void Record(IZalledorService* self, XML_Alarm alarm)
    {
        lock (s_ReceivedAlarms)
            s_ReceivedAlarms.Add(alarm);
    }
}
