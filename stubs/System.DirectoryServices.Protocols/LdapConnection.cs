// Replacement of the framework's System.DirectoryServices.Protocols for Mono (whose own assembly is
// not implemented): the connection, bind and request dispatch, done through Novell.Directory.Ldap.
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Novell.Directory.Ldap;
using Ldap = Novell.Directory.Ldap;

namespace System.DirectoryServices.Protocols
{
    /// <summary>
    /// This stub has only three of the framework's authentication types; the framework's enum also
    /// lists Negotiate, Kerberos, Digest and others.
    /// </summary>
    public enum AuthType
    {
        Anonymous = 0,
        Basic = 1,
        Ntlm = 3
    }

    public delegate bool VerifyServerCertificateCallback(LdapConnection connection, X509Certificate certificate);

    public class LdapException : Exception
    {
        public LdapException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }

        internal static LdapException From(Ldap.LdapException ex)
        {
            return Of(ex.ResultCode, ex.LdapErrorMessage);
        }

        /// <summary>The result code's name, then the server's own text when it sent one.</summary>
        internal static LdapException Of(int resultCode, string serverText)
        {
            return new LdapException(resultCode, Ldap.LdapException.resultCodeToString(resultCode)
                + (String.IsNullOrEmpty(serverText) ? "" : ". " + serverText));
        }
    }

    public class LdapSessionOptions
    {
        public int ProtocolVersion { get; set; }
        public bool AutoReconnect { get; set; }
        public bool SecureSocketLayer { get; set; }
        public VerifyServerCertificateCallback VerifyServerCertificate { get; set; }
    }

    public class LdapConnection
    {
        private readonly string host;
        private readonly int port = 389;
        private readonly Ldap.LdapConnection connection = new Ldap.LdapConnection();
        private bool bound;

        /// <summary>server is "host" or "host:port".</summary>
        public LdapConnection(string server)
        {
            int colon = server.LastIndexOf(':');
            host = colon < 0 ? server : server.Substring(0, colon);
            if (colon >= 0) port = int.Parse(server.Substring(colon + 1));
            SessionOptions = new LdapSessionOptions { ProtocolVersion = 3 };
            Timeout = TimeSpan.FromMinutes(2);
        }

        public NetworkCredential Credential { get; set; }
        public AuthType AuthType { get; set; }
        /// <summary>
        /// Defaults to false here, whereas the framework's LdapConnection starts with AutoBind
        /// true, so binding on the first request only happens if it is set.
        /// </summary>
        public bool AutoBind { get; set; }
        public TimeSpan Timeout { get; set; }
        public LdapSessionOptions SessionOptions { get; private set; }

        public void Bind()
        {
            // NTLM fails in this stub with an LdapException, whereas the framework on Windows
            // binds with NTLM.
            if (AuthType == AuthType.Ntlm)
                throw new LdapException(Ldap.LdapException.AUTH_METHOD_NOT_SUPPORTED, "NTLM authentication is not supported here");
            string dn = "", password = "";
            if (AuthType == AuthType.Basic && Credential != null)
            {
                dn = Credential.UserName ?? "";
                password = Credential.Password ?? "";
            }
            try
            {
                Open();
                connection.Bind(SessionOptions.ProtocolVersion, dn, password);
                bound = true;
            }
            catch (Ldap.LdapException ex)
            {
                throw LdapException.From(ex);
            }
            catch (Exception ex) when (!(ex is LdapException))
            {
                // A refused certificate or a failed TLS handshake.
                throw new LdapException(Ldap.LdapException.CONNECT_ERROR, (ex.InnerException ?? ex).Message);
            }
        }

        private void Open()
        {
            if (connection.Connected) return;
            if (SessionOptions.SecureSocketLayer)
            {
                // Mono calls this hook for the TLS handshake; the program's callback decides.
                Mono.Security.Interface.MonoTlsSettings.DefaultSettings.RemoteCertificateValidationCallback =
                    (targetHost, certificate, chain, errors) =>
                        SessionOptions.VerifyServerCertificate == null || SessionOptions.VerifyServerCertificate(this, certificate);
            }
            connection.SecureSocketLayer = SessionOptions.SecureSocketLayer;
            connection.Connect(host, port);
        }

        public DirectoryResponse SendRequest(DirectoryRequest request)
        {
            if (!bound && AutoBind) Bind();
            try
            {
                Open();
                LdapConstraints constraints = new LdapConstraints();
                constraints.TimeLimit = (int)Timeout.TotalMilliseconds;
                LdapMessageQueue queue = connection.SendRequest(request.ToMessage(), null, constraints);
                SearchRequest search = request as SearchRequest;
                List<SearchResultEntry> entries = new List<SearchResultEntry>();
                while (true)
                {
                    LdapMessage message = queue.getResponse();
                    if (message is LdapSearchResult)
                    {
                        entries.Add(new SearchResultEntry(((LdapSearchResult)message).Entry));
                        continue;
                    }
                    LdapResponse response = message as LdapResponse;
                    if (response == null) continue;
                    if (response.ResultCode != 0)
                        throw LdapException.Of(response.ResultCode, response.ErrorMessage);
                    if (search != null) return new SearchResponse(entries, response.Controls);
                    return request.NewResponse();
                }
            }
            catch (Ldap.LdapException ex)
            {
                throw LdapException.From(ex);
            }
        }
    }
}
