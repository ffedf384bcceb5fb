/*
 * Turns an issued XML security token into an authenticated claims principal and manages the login
 * session built from it. Authenticate parses the token and validates it with the configured
 * security token handlers, then passes the resulting principal through the configured claims
 * authentication manager. CreateLoginSession writes a session token for that principal, using the
 * session handler's lifetime when one is configured. SignOut ends that session.
 */
using System;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens;
using System.Xml;
using Microsoft.IdentityModel.Web;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Security.Principal;

namespace SL.IdentityModel.Server
{
    public class TokenProcessor
    {
        public TokenProcessor()
        {
        }

        /// <summary>
        /// Empty or null input is rejected before parsing; the application path serves as the
        /// endpoint name for claims authentication.
        /// </summary>
        public IClaimsPrincipal Authenticate(string tokenXml)
        {
            if (string.IsNullOrEmpty(tokenXml))
            {
                throw new ArgumentException("tokenXML cannot be null or empty string");
            }

            SecurityToken token = ReadXmlToken(tokenXml);
            return AuthenticateSecurityToken(HttpContext.Current.Request.ApplicationPath, token);
        }

        /// <summary>
        /// The session token's lifetime comes from GetSessionLifetime, so a configured session
        /// handler controls how long the login lasts.
        /// </summary>
        public void CreateLoginSession(IClaimsPrincipal principal)
        {
            WSFederationAuthenticationModule module = new WSFederationAuthenticationModule();
            module.SetPrincipalAndWriteSessionToken(new SessionSecurityToken(principal, GetSessionLifetime()), true);
        }

        public static void SignOut()
        {
            WSFederationAuthenticationModule module = new WSFederationAuthenticationModule();
            module.SignOut(false);
        }

        /// <summary>
        /// The configured security token handler collection, read fresh on each access.
        /// </summary>
        SecurityTokenHandlerCollection Handlers
        {
            get
            {
                return FederatedAuthentication.ServiceConfiguration.SecurityTokenHandlers;
            }
        }

        SecurityToken ReadXmlToken(string tokenXml)
        {
            using (StringReader stringReader = new StringReader(tokenXml))
            {
                using (XmlDictionaryReader xmlReader = XmlDictionaryReader.CreateDictionaryReader(XmlReader.Create(stringReader)))
                {
                    // Skips the XML declaration and any whitespace so the handlers see the token's
                    // root element first.
                    xmlReader.MoveToContent();
                    return Handlers.ReadToken(xmlReader);
                }
            }
        }

        /// <summary>
        /// Validation yields a collection of identities; they are merged into one principal before
        /// the claims authentication manager may transform it.
        /// </summary>
        IClaimsPrincipal AuthenticateSecurityToken(string endpoint, SecurityToken token)
        {
            ClaimsIdentityCollection identities = Handlers.ValidateToken(token);
            IClaimsPrincipal principal = ClaimsPrincipal.CreateFromIdentities(identities);
            return FederatedAuthentication.ServiceConfiguration.ClaimsAuthenticationManager.Authenticate(endpoint, principal);
        }

        /// <summary>
        /// Example: with no handler collection, or no session handler registered for
        /// SessionSecurityToken, the default session token lifetime is returned unchanged.
        /// </summary>
        TimeSpan GetSessionLifetime()
        {
            TimeSpan lifetime = SessionSecurityTokenHandler.DefaultTokenLifetime;

            if (FederatedAuthentication.ServiceConfiguration.SecurityTokenHandlers != null)
            {
                SessionSecurityTokenHandler handler = FederatedAuthentication.ServiceConfiguration.SecurityTokenHandlers[typeof(SessionSecurityToken)] as SessionSecurityTokenHandler;
                if (handler != null)
                {
                    lifetime = handler.TokenLifetime;
                }
            }

            return lifetime;
        }
    }
}
