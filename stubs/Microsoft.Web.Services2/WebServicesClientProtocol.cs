// Stand-in for the WS-Security client of Web Services Enhancements 2.0 (no registry serves it).
// Only the members that ZalledorService calls: a SOAP client that puts a wsse:Security header with
// the UsernameToken and a wsu:Timestamp into every request it sends.
using System;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace Microsoft.Web.Services2
{
    /// <summary>
    /// Unlike the WSE class, this stub has no ResponseSoapContext, and it neither reads nor checks
    /// the security header of replies. It only adds a header to requests.
    /// </summary>
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private readonly SoapContext m_RequestSoapContext = new SoapContext();

        public SoapContext RequestSoapContext
        {
            get { return m_RequestSoapContext; }
        }

        /// <summary>
        /// Adds the security header, made anew with a fresh nonce and time, to the request about to
        /// be written.
        /// </summary>
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            var header = new SoapUnknownHeader();
            header.Element = m_RequestSoapContext.Security.GetXml(DateTime.UtcNow);
            header.MustUnderstand = true;
            message.Headers.Add(header);
            return base.GetWriterForMessage(message, bufferSize);
        }
    }

    public class SoapContext
    {
        private readonly Security.Security m_Security = new Security.Security();

        public Security.Security Security
        {
            get { return m_Security; }
        }
    }
}

namespace Microsoft.Web.Services2.Security
{
    /// <summary>
    /// The WSE security header can also carry signatures and encrypted parts; this one writes only
    /// the timestamp and the username tokens.
    /// </summary>
    public class Security
    {
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string TimeFormat = "yyyy-MM-ddTHH:mm:ss.fffZ";

        private readonly SecurityTokenCollection m_Tokens = new SecurityTokenCollection();
        private readonly Timestamp m_Timestamp = new Timestamp();

        public SecurityTokenCollection Tokens
        {
            get { return m_Tokens; }
        }

        public Timestamp Timestamp
        {
            get { return m_Timestamp; }
        }

        internal XmlElement GetXml(DateTime created)
        {
            var xDoc = new XmlDocument();
            var security = xDoc.CreateElement("wsse", "Security", WsseNamespace);
            security.SetAttribute("xmlns:wsu", WsuNamespace);
            security.AppendChild(m_Timestamp.GetXml(xDoc, created));
            foreach (var token in m_Tokens)
            {
                security.AppendChild(token.GetXml(xDoc, created));
            }
            return security;
        }
    }

    /// <summary>
    /// Holds only UsernameToken here, whereas the WSE collection takes any SecurityToken, such as
    /// an X509SecurityToken.
    /// </summary>
    public class SecurityTokenCollection : Collection<UsernameToken>
    {
    }

    public class Timestamp
    {
        /// <summary>How long a message stays valid after it is created; Expires is Created plus this.</summary>
        public long TtlInSeconds { get; set; } = 300;

        internal XmlElement GetXml(XmlDocument xDoc, DateTime created)
        {
            var timestamp = xDoc.CreateElement("wsu", "Timestamp", Security.WsuNamespace);
            var child = xDoc.CreateElement("wsu", "Created", Security.WsuNamespace);
            child.InnerText = created.ToString(Security.TimeFormat);
            timestamp.AppendChild(child);
            child = xDoc.CreateElement("wsu", "Expires", Security.WsuNamespace);
            child.InnerText = created.AddSeconds(TtlInSeconds).ToString(Security.TimeFormat);
            timestamp.AppendChild(child);
            return timestamp;
        }
    }
}

namespace Microsoft.Web.Services2.Security.Tokens
{
    /// <summary>
    /// WSE also has SendNone, which sends the user name without a password; this stub offers only
    /// these two options.
    /// </summary>
    public enum PasswordOption
    {
        SendHashed,
        SendPlainText
    }

    public class UsernameToken
    {
        public const string PasswordDigestType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";
        public const string PasswordTextType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";

        private readonly string m_sUserName;
        private readonly string m_sPassword;
        private readonly PasswordOption m_ePasswordOption;

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            m_sUserName = username;
            m_sPassword = password;
            m_ePasswordOption = passwordOption;
        }

        /// <summary>Base64(SHA-1(nonce + created + password)), as the UsernameToken profile defines it.</summary>
        public static string ComputePasswordDigest(byte[] aNonce, string sCreated, string sPassword)
        {
            byte[] aCreated = Encoding.UTF8.GetBytes(sCreated);
            byte[] aPassword = Encoding.UTF8.GetBytes(sPassword);
            byte[] aAll = new byte[aNonce.Length + aCreated.Length + aPassword.Length];
            Buffer.BlockCopy(aNonce, 0, aAll, 0, aNonce.Length);
            Buffer.BlockCopy(aCreated, 0, aAll, aNonce.Length, aCreated.Length);
            Buffer.BlockCopy(aPassword, 0, aAll, aNonce.Length + aCreated.Length, aPassword.Length);
            using (var sha1 = SHA1.Create())
            {
                return Convert.ToBase64String(sha1.ComputeHash(aAll));
            }
        }

        internal XmlElement GetXml(XmlDocument xDoc, DateTime created)
        {
            var aNonce = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(aNonce);
            }
            string sCreated = created.ToString(Security.TimeFormat);

            var token = xDoc.CreateElement("wsse", "UsernameToken", Security.WsseNamespace);
            var child = xDoc.CreateElement("wsse", "Username", Security.WsseNamespace);
            child.InnerText = m_sUserName;
            token.AppendChild(child);

            var password = xDoc.CreateElement("wsse", "Password", Security.WsseNamespace);
            if (m_ePasswordOption == PasswordOption.SendHashed)
            {
                password.SetAttribute("Type", PasswordDigestType);
                password.InnerText = ComputePasswordDigest(aNonce, sCreated, m_sPassword);
            }
            else
            {
                password.SetAttribute("Type", PasswordTextType);
                password.InnerText = m_sPassword;
            }
            token.AppendChild(password);

            child = xDoc.CreateElement("wsse", "Nonce", Security.WsseNamespace);
            child.InnerText = Convert.ToBase64String(aNonce);
            token.AppendChild(child);

            child = xDoc.CreateElement("wsu", "Created", Security.WsuNamespace);
            child.InnerText = sCreated;
            token.AppendChild(child);
            return token;
        }
    }
}
