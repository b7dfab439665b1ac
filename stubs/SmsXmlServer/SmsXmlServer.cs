// Stand-in for the access-control server's SOAP web service (smsXMLWebService.asmx): a small
// HttpListener server on 127.0.0.1, SOAP 1.1, document/literal wrapped in http://QUARIRIA.com.
// It checks the WS-Security UsernameToken (digest or text password) and the timestamp of every
// request, and serves only QUARIRIALogin, QUARIRIAAddAlarms (keeps the alarms it is sent) and
// QUARIRIAGetOutstandingAlarms (answers the kept alarms that the request's search selects).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace SmsXmlServer
{
    public class SmsXmlServer : IDisposable
    {
        public const string QuariaNamespace = "http://QUARIRIA.com";
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string PasswordDigestType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
        /// <summary>How far a sender's clock may be ahead of this one.</summary>
        public static readonly TimeSpan ClockSkew = TimeSpan.FromMinutes(5);

        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_sUserName;
        private readonly string m_sPassword;
        private readonly List<XmlElement> m_Alarms = new List<XmlElement>();
        private readonly XmlDocument m_AlarmsDoc = new XmlDocument();

        public int Port { get; }

        public string Address
        {
            get { return "127.0.0.1:" + Port; }
        }

        /// <summary>Port 0 takes a free port of 127.0.0.1.</summary>
        public SmsXmlServer(int nPort, string sUserName, string sPassword)
        {
            if (nPort == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                nPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = nPort;
            m_sUserName = sUserName;
            m_sPassword = sPassword;
            m_Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/smsXMLWebService/");
        }

        public void Start()
        {
            m_Listener.Start();
            var thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }

        private void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            int nStatus = 200;
            string sResponseBody;
            try
            {
                // Every request, a GET included, is loaded as a SOAP envelope. So this stub serves
                // no service page or WSDL, which an ASP.NET .asmx service gives for a GET by
                // default; such a request gets a soap:Client fault with status 500.
                var request = new XmlDocument();
                request.XmlResolver = null;
                request.Load(context.Request.InputStream);
                sResponseBody = Answer(request, out nStatus);
            }
            catch (Exception e)
            {
                nStatus = 500;
                sResponseBody = Fault("soap:Client", e.Message);
            }

            byte[] aBytes = Encoding.UTF8.GetBytes(Envelope(sResponseBody));
            context.Response.StatusCode = nStatus;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = aBytes.Length;
            context.Response.OutputStream.Write(aBytes, 0, aBytes.Length);
            context.Response.Close();
        }

        private static XmlNamespaceManager Namespaces(XmlDocument xDoc)
        {
            var ns = new XmlNamespaceManager(xDoc.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            ns.AddNamespace("q", QuariaNamespace);
            ns.AddNamespace("wsse", WsseNamespace);
            ns.AddNamespace("wsu", WsuNamespace);
            return ns;
        }

        /// <summary>The body of the answer to one request; a refused token gives a fault.</summary>
        public string Answer(XmlDocument request, out int nStatus)
        {
            var ns = Namespaces(request);
            var operation = request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            if (operation == null || operation.NamespaceURI != QuariaNamespace)
            {
                nStatus = 500;
                return Fault("soap:Client", "No operation in the request body");
            }

            string sReason;
            bool bTokenOk = CheckSecurity(request.SelectSingleNode("/soap:Envelope/soap:Header/wsse:Security", ns), ns, DateTime.UtcNow, out sReason);
            Console.WriteLine("{0} {1}{2}", operation.LocalName, bTokenOk ? "accepted" : "refused: ", sReason);
            nStatus = 200;
            if (operation.LocalName == "QUARIRIALogin")
            {
                return Response("QUARIRIALogin", "<QUARIRIALoginResult>" + (bTokenOk ? "true" : "false") + "</QUARIRIALoginResult>");
            }

            if (!bTokenOk)
            {
                nStatus = 500;
                return Fault("soap:Client", "The security token was refused: " + sReason);
            }

            switch (operation.LocalName)
            {
                case "QUARIRIAAddAlarms":
                    lock (m_Alarms)
                    {
                        foreach (XmlElement alarm in operation.SelectNodes("q:alarmDocument/q:Alarm", ns))
                        {
                            m_Alarms.Add((XmlElement)m_AlarmsDoc.ImportNode(alarm, true));
                        }
                    }
                    return Response("QUARIRIAAddAlarms", "");

                case "QUARIRIAGetOutstandingAlarms":
                    return Response("QUARIRIAGetOutstandingAlarms", "<QUARIRIAGetOutstandingAlarmsResult>" + SelectAlarms(operation.SelectSingleNode("q:AlarmRequest", ns), ns) + "</QUARIRIAGetOutstandingAlarmsResult>");
            }

            nStatus = 500;
            return Fault("soap:Client", "Operation " + operation.LocalName + " is not served");
        }

        /// <summary>
        /// "Include All" selects every alarm, "Search by When" those whose When is at or after the
        /// request's SearchAlarmFromDateTime.
        /// </summary>
        private string SelectAlarms(XmlNode alarmRequest, XmlNamespaceManager ns)
        {
            string sMethod = alarmRequest?.SelectSingleNode("q:AlarmSearchMethod", ns)?.InnerText ?? "Include All";
            var sb = new StringBuilder();
            lock (m_Alarms)
            {
                foreach (var alarm in m_Alarms)
                {
                    if (sMethod == "Search by When")
                    {
                        DateTime from = ParseTime(alarmRequest.SelectSingleNode("q:SearchAlarmFromDateTime", ns).InnerText);
                        DateTime when = ParseTime(alarm.SelectSingleNode("q:When", ns).InnerText);
                        if (when < from)
                            continue;
                    }
                    else if (sMethod != "Include All")
                    {
                        throw new NotSupportedException("Alarm search method " + sMethod + " is not served");
                    }
                    sb.Append(alarm.OuterXml);
                }
            }
            return sb.ToString();
        }

        private static DateTime ParseTime(string sTime)
        {
            return XmlConvert.ToDateTime(sTime, XmlDateTimeSerializationMode.RoundtripKind).ToUniversalTime();
        }

        /// <summary>
        /// The UsernameToken must name this server's user with its password (as the digest
        /// Base64(SHA-1(nonce + created + password)) or as text), and now must lie between the
        /// timestamp's Created (less the clock skew) and its Expires.
        /// </summary>
        public bool CheckSecurity(XmlNode security, XmlNamespaceManager ns, DateTime utcNow, out string sReason)
        {
            sReason = "";
            if (security == null)
            {
                sReason = "no wsse:Security header";
                return false;
            }

            var created = security.SelectSingleNode("wsu:Timestamp/wsu:Created", ns);
            var expires = security.SelectSingleNode("wsu:Timestamp/wsu:Expires", ns);
            if (created == null || expires == null)
            {
                sReason = "no timestamp";
                return false;
            }
            if (ParseTime(created.InnerText) - ClockSkew > utcNow || ParseTime(expires.InnerText) <= utcNow)
            {
                sReason = "the timestamp has expired or is not yet valid";
                return false;
            }

            var token = security.SelectSingleNode("wsse:UsernameToken", ns);
            var userName = token?.SelectSingleNode("wsse:Username", ns);
            var password = token?.SelectSingleNode("wsse:Password", ns) as XmlElement;
            if (userName == null || password == null || userName.InnerText != m_sUserName)
            {
                sReason = "unknown user";
                return false;
            }

            string sExpected = m_sPassword;
            if (password.GetAttribute("Type") == PasswordDigestType)
            {
                var nonce = token.SelectSingleNode("wsse:Nonce", ns);
                var tokenCreated = token.SelectSingleNode("wsu:Created", ns);
                if (nonce == null || tokenCreated == null)
                {
                    sReason = "the digest has no nonce or time";
                    return false;
                }
                byte[] aAll = Combine(Convert.FromBase64String(nonce.InnerText), Encoding.UTF8.GetBytes(tokenCreated.InnerText), Encoding.UTF8.GetBytes(m_sPassword));
                using (var sha1 = SHA1.Create())
                {
                    sExpected = Convert.ToBase64String(sha1.ComputeHash(aAll));
                }
            }
            if (password.InnerText != sExpected)
            {
                sReason = "wrong password";
                return false;
            }
            return true;
        }

        private static byte[] Combine(params byte[][] aParts)
        {
            var stream = new MemoryStream();
            foreach (var aPart in aParts)
            {
                stream.Write(aPart, 0, aPart.Length);
            }
            return stream.ToArray();
        }

        private static string Response(string sOperation, string sContent)
        {
            return "<" + sOperation + "Response xmlns=\"" + QuariaNamespace + "\">" + sContent + "</" + sOperation + "Response>";
        }

        private static string Fault(string sCode, string sText)
        {
            return "<soap:Fault><faultcode>" + sCode + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(sText) + "</faultstring></soap:Fault>";
        }

        private static string Envelope(string sBody)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" + sBody + "</soap:Body></soap:Envelope>";
        }

        /// <summary>SmsXmlServer PORT USERNAME PASSWORD; port 0 takes a free one.</summary>
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: SmsXmlServer.exe PORT USERNAME PASSWORD");
                return 2;
            }
            var server = new SmsXmlServer(Convert.ToInt32(args[0]), args[1], args[2]);
            server.Start();
            Console.WriteLine("Listening on http://{0}/smsXMLWebService/smsXMLWebService.asmx", server.Address);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
