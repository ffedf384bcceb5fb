// Stand-in for the claims-based identity framework (Microsoft.IdentityModel.Web and
// .Configuration): the service configuration, the federation module that writes and ends the
// session, and the session module that the host runs on each request. Sessions are kept on the
// server; the FedAuth cookie holds only their random id.
using System;
using System.Collections.Concurrent;
using System.Web;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Configuration;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.IdentityModel.Configuration
{
    /// <summary>
    /// The token handlers and the claims authentication manager of the application.
    /// </summary>
    public class ServiceConfiguration
    {
        public ServiceConfiguration()
        {
            SecurityTokenHandlers = new SecurityTokenHandlerCollection { new Saml11SecurityTokenHandler(), new SessionSecurityTokenHandler() };
            ClaimsAuthenticationManager = new ClaimsAuthenticationManager();
        }

        public SecurityTokenHandlerCollection SecurityTokenHandlers { get; private set; }
        public ClaimsAuthenticationManager ClaimsAuthenticationManager { get; set; }
    }
}

namespace Microsoft.IdentityModel.Web
{
    /// <summary>
    /// Holds the application's service configuration.
    /// </summary>
    public static class FederatedAuthentication
    {
        private static readonly ServiceConfiguration _serviceConfiguration = new ServiceConfiguration();

        public static ServiceConfiguration ServiceConfiguration
        {
            get { return _serviceConfiguration; }
        }
    }

    /// <summary>
    /// Writes and ends the session of the current request.
    /// </summary>
    public class WSFederationAuthenticationModule
    {
        /// <summary>
        /// Sets the request's user and writes the session cookie; a session cookie has no expiry date.
        /// </summary>
        public void SetPrincipalAndWriteSessionToken(SessionSecurityToken sessionToken, bool isSession)
        {
            HttpContext context = HttpContext.Current;
            SessionAuthenticationModule.Sessions[sessionToken.Id] = sessionToken;
            context.User = sessionToken.ClaimsPrincipal;
            var cookie = new HttpCookie(SessionAuthenticationModule.CookieName, sessionToken.Id) { HttpOnly = true, Secure = true };
            if (!isSession)
            {
                cookie.Expires = sessionToken.ValidTo;
            }
            context.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// Ends the request's session and expires its cookie.
        /// </summary>
        public void SignOut(bool isIPRequest)
        {
            HttpContext context = HttpContext.Current;
            HttpCookie cookie = context.Request.Cookies[SessionAuthenticationModule.CookieName];
            SessionSecurityToken ended;
            if (cookie != null)
            {
                SessionAuthenticationModule.Sessions.TryRemove(cookie.Value, out ended);
            }
            context.Response.Cookies.Add(new HttpCookie(SessionAuthenticationModule.CookieName, "") { HttpOnly = true, Secure = true, Expires = DateTime.UtcNow.AddDays(-1) });
        }
    }

    /// <summary>
    /// Run by the host on each request: the session of the request's cookie becomes its user, and
    /// without a valid session the user is an unauthenticated claims principal.
    /// </summary>
    public class SessionAuthenticationModule
    {
        internal const string CookieName = "FedAuth";
        internal static readonly ConcurrentDictionary<string, SessionSecurityToken> Sessions = new ConcurrentDictionary<string, SessionSecurityToken>();

        public void AuthenticateRequest(HttpContext context)
        {
            HttpCookie cookie = context.Request.Cookies[CookieName];
            SessionSecurityToken session;
            if (cookie != null && Sessions.TryGetValue(cookie.Value, out session) && DateTime.UtcNow < session.ValidTo)
            {
                context.User = session.ClaimsPrincipal;
            }
            else
            {
                context.User = new ClaimsPrincipal(new ClaimsIdentity(new Claim[0], null));
            }
        }
    }
}
