// Stand-in for the claims-based identity framework (Microsoft.IdentityModel.Tokens): the token
// handlers, a SAML 1.1 assertion handler and the session token. Signatures are not checked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;
using Microsoft.IdentityModel.Claims;

namespace Microsoft.IdentityModel.Tokens
{
    /// <summary>
    /// Reads and validates one type of token.
    /// </summary>
    public abstract class SecurityTokenHandler
    {
        public abstract Type TokenType { get; }

        public virtual bool CanReadToken(XmlReader reader)
        {
            return false;
        }

        public virtual SecurityToken ReadToken(XmlReader reader)
        {
            throw new NotSupportedException(GetType().Name + " cannot read tokens.");
        }

        public virtual ClaimsIdentityCollection ValidateToken(SecurityToken token)
        {
            throw new NotSupportedException(GetType().Name + " cannot validate tokens.");
        }
    }

    /// <summary>
    /// The configured handlers; each token goes to the handler of its type.
    /// </summary>
    public class SecurityTokenHandlerCollection : Collection<SecurityTokenHandler>
    {
        public SecurityTokenHandler this[Type tokenType]
        {
            get { return this.FirstOrDefault(h => h.TokenType == tokenType); }
        }

        public SecurityToken ReadToken(XmlReader reader)
        {
            SecurityTokenHandler handler = this.FirstOrDefault(h => h.CanReadToken(reader));
            if (handler == null)
            {
                throw new SecurityTokenException("No token handler can read the element " + reader.LocalName + ".");
            }
            return handler.ReadToken(reader);
        }

        public ClaimsIdentityCollection ValidateToken(SecurityToken token)
        {
            SecurityTokenHandler handler = this[token.GetType()];
            if (handler == null)
            {
                throw new SecurityTokenException("No token handler validates " + token.GetType().Name + ".");
            }
            return handler.ValidateToken(token);
        }
    }

    /// <summary>
    /// A SAML 1.1 assertion as read: its issuer, lifetime and claims.
    /// </summary>
    public class Saml11SecurityToken : SecurityToken
    {
        private readonly string _id;
        private readonly DateTime _validFrom;
        private readonly DateTime _validTo;

        public Saml11SecurityToken(string id, string issuer, DateTime validFrom, DateTime validTo, IList<Claim> claims)
        {
            _id = id;
            Issuer = issuer;
            _validFrom = validFrom;
            _validTo = validTo;
            Claims = claims;
        }

        public string Issuer { get; private set; }
        public IList<Claim> Claims { get; private set; }
        public override string Id { get { return _id; } }
        public override DateTime ValidFrom { get { return _validFrom; } }
        public override DateTime ValidTo { get { return _validTo; } }
        public override ReadOnlyCollection<SecurityKey> SecurityKeys { get { return new List<SecurityKey>().AsReadOnly(); } }
    }

    /// <summary>
    /// Reads a SAML 1.1 assertion: each AttributeValue is a claim typed AttributeNamespace/AttributeName,
    /// issued by the assertion's Issuer. Validation checks the lifetime and that the issuer is one of
    /// the trusted issuers in the appSettings key "trustedIssuers" (comma separated).
    /// </summary>
    public class Saml11SecurityTokenHandler : SecurityTokenHandler
    {
        const string Saml = "urn:oasis:names:tc:SAML:1.0:assertion";

        public override Type TokenType
        {
            get { return typeof(Saml11SecurityToken); }
        }

        public override bool CanReadToken(XmlReader reader)
        {
            return reader.IsStartElement("Assertion", Saml);
        }

        public override SecurityToken ReadToken(XmlReader reader)
        {
            XNamespace saml = Saml;
            XElement assertion = (XElement)XNode.ReadFrom(reader);
            string issuer = (string)assertion.Attribute("Issuer");
            XElement conditions = assertion.Element(saml + "Conditions");
            var claims = assertion.Descendants(saml + "Attribute")
                .SelectMany(a => a.Elements(saml + "AttributeValue").Select(v => new Claim(
                    (string)a.Attribute("AttributeNamespace") + "/" + (string)a.Attribute("AttributeName"),
                    v.Value, "http://www.w3.org/2001/XMLSchema#string", issuer)))
                .ToList();
            return new Saml11SecurityToken((string)assertion.Attribute("AssertionID"), issuer,
                ReadTime(conditions, "NotBefore", DateTime.MinValue), ReadTime(conditions, "NotOnOrAfter", DateTime.MaxValue), claims);
        }

        public override ClaimsIdentityCollection ValidateToken(SecurityToken token)
        {
            var assertion = (Saml11SecurityToken)token;
            // Unlike WIF, which gets the issuer name from the IssuerNameRegistry by the signing
            // certificate, this stub matches the assertion's own Issuer attribute text. The empty
            // check matters because a missing "trustedIssuers" setting splits into one empty name.
            if (string.IsNullOrEmpty(assertion.Issuer) || !TrustedIssuers().Contains(assertion.Issuer))
            {
                throw new SecurityTokenValidationException("The issuer '" + assertion.Issuer + "' is not trusted.");
            }
            DateTime now = DateTime.UtcNow;
            // This stub allows no clock skew, unlike WIF, whose handler configuration allows five
            // minutes by default. It also never checks the audience restriction under Conditions,
            // which WIF checks by default.
            if (now < assertion.ValidFrom || now >= assertion.ValidTo)
            {
                throw new SecurityTokenValidationException("The token is valid from " + assertion.ValidFrom.ToString("o") + " to " + assertion.ValidTo.ToString("o") + " only.");
            }
            return new ClaimsIdentityCollection { new ClaimsIdentity(assertion.Claims, "Federation") };
        }

        static string[] TrustedIssuers()
        {
            // Read from the application domain's configuration file itself: once System.Web is
            // loaded, Mono's ConfigurationManager.AppSettings reads the web configuration instead.
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["trustedIssuers"];
            return (setting == null ? "" : setting.Value).Split(',').Select(s => s.Trim()).ToArray();
        }

        static DateTime ReadTime(XElement conditions, string name, DateTime missing)
        {
            XAttribute attribute = conditions == null ? null : conditions.Attribute(name);
            return attribute == null ? missing : XmlConvert.ToDateTime(attribute.Value, XmlDateTimeSerializationMode.Utc);
        }
    }

    /// <summary>
    /// A signed-in session: the principal and its lifetime, under a random id.
    /// </summary>
    public class SessionSecurityToken : SecurityToken
    {
        private readonly string _id;
        private readonly DateTime _validFrom = DateTime.UtcNow;
        private readonly DateTime _validTo;

        public SessionSecurityToken(IClaimsPrincipal claimsPrincipal, TimeSpan lifetime)
        {
            ClaimsPrincipal = claimsPrincipal;
            _validTo = _validFrom + lifetime;
            byte[] random = new byte[32];
            using (var generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(random);
            }
            _id = BitConverter.ToString(random).Replace("-", "");
        }

        public IClaimsPrincipal ClaimsPrincipal { get; private set; }
        public override string Id { get { return _id; } }
        public override DateTime ValidFrom { get { return _validFrom; } }
        public override DateTime ValidTo { get { return _validTo; } }
        public override ReadOnlyCollection<SecurityKey> SecurityKeys { get { return new List<SecurityKey>().AsReadOnly(); } }
    }

    /// <summary>
    /// Gives the lifetime of new sessions.
    /// </summary>
    public class SessionSecurityTokenHandler : SecurityTokenHandler
    {
        public static readonly TimeSpan DefaultTokenLifetime = TimeSpan.FromHours(10);

        public SessionSecurityTokenHandler()
        {
            TokenLifetime = DefaultTokenLifetime;
        }

        public TimeSpan TokenLifetime { get; set; }

        public override Type TokenType
        {
            get { return typeof(SessionSecurityToken); }
        }
    }
}
