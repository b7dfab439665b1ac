using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using Xunit;
using Zalledor;
using static TestSupport;

[Collection("server")]
public unsafe class ZalledorServiceTests
{
    [Fact]
    public void NewAlarmsReachTheCallbackOnceEachUntilTerminate()
    {
        using (var server = new SmsXmlServer.SmsXmlServer(0, UserName, Password))
        {
            server.Start();
            var proxy = NewProxy(server);
            var now = DateTime.Now;
            proxy.QUARIRIAAddAlarms(new[] { Alarm(1, "Door forced", "Gate 1", now), Alarm(2, "Door held", "Gate 2", now) });

            var service = new ZalledorService(NewDebugEntity(), NewRecordingCallbacks());
            Assert.True(service.Initalize(server.Address, UserName, Password, 5000));
            // Alarms already outstanding before Initalize must also be delivered.
            Assert.True(WaitUntil(() => ReceivedIds().Length == 2));

            proxy.QUARIRIAAddAlarms(new[] { Alarm(3, "Tamper", "Reader 7", now.AddSeconds(1)) });
            Assert.True(WaitUntil(() => ReceivedIds().Length == 3));
            // Extra time for further polls, so a re-delivered alarm would show up as a duplicate
            // ID.
            Thread.Sleep(1500);
            Assert.Equal(new[] { 1, 2, 3 }, ReceivedIds());

            Assert.True(service.Terminate());
            proxy.QUARIRIAAddAlarms(new[] { Alarm(4, "Late", "Gate 1", now.AddSeconds(2)) });
            Thread.Sleep(1500);
            // Alarm 4, added after Terminate, must not reach the callback.
            Assert.Equal(new[] { 1, 2, 3 }, ReceivedIds());

            // A second Terminate returns at once, and a later Initalize polls again.
            Assert.True(Task.Run(() => service.Terminate()).Wait(5000));
            Assert.True(service.Initalize(server.Address, UserName, Password, 5000));
            // Alarm 4 is delivered once polling resumes, so alarms raised while stopped are not
            // lost.
            Assert.True(WaitUntil(() => ReceivedIds().Length == 4));
            Assert.True(service.Terminate());
        }
    }

    [Fact]
    public void WrongPasswordFailsInitialize()
    {
        using (var server = new SmsXmlServer.SmsXmlServer(0, UserName, Password))
        {
            server.Start();
            var service = new ZalledorService(NewDebugEntity(), NewRecordingCallbacks());
            Assert.False(service.Initalize(server.Address, UserName, "wrong", 5000));
        }
    }

    [Fact]
    public void AbsentServerFailsInitializeWithinItsTimeout()
    {
        // Never started, so nothing answers at this address.
        var free = new SmsXmlServer.SmsXmlServer(0, UserName, Password);
        var service = new ZalledorService(NewDebugEntity(), NewRecordingCallbacks());
        var watch = Stopwatch.StartNew();
        Assert.False(service.Initalize(free.Address, UserName, Password, 2000));
        // Allows twice the 2000 ms timeout for setup and teardown.
        Assert.True(watch.ElapsedMilliseconds < 4000);
    }

    [Fact]
    public void ServerRefusesAWrongDigestAndAnExpiredTimestamp()
    {
        using (var server = new SmsXmlServer.SmsXmlServer(0, UserName, Password))
        {
            server.Start();
            var wrong = NewProxy(server, "wrong");
            var ex = Assert.ThrowsAny<SoapException>(() => wrong.QUARIRIAAddAlarms(new[] { Alarm(1, "x", "y", DateTime.Now) }));
            Assert.Contains("wrong password", ex.Message);

            var expired = NewProxy(server);
            // A negative lifetime makes the timestamp already expired when sent.
            expired.RequestSoapContext.Security.Timestamp.TtlInSeconds = -1;
            ex = Assert.ThrowsAny<SoapException>(() => expired.QUARIRIAGetOutstandingAlarms(new QUARIRIA.XML_AlarmRequest()));
            Assert.Contains("expired", ex.Message);
            // The expired timestamp stays on this proxy. A fresh proxy still logs in, so refused
            // calls do not lock the user out.
            Assert.False(expired.QUARIRIALogin());
            Assert.True(NewProxy(server).QUARIRIALogin());
        }
    }
}
