// Stand-in for the claims-based identity framework (Microsoft.IdentityModel.Claims): claims,
// claims identities and principals, and the claims authentication manager.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Principal;

namespace Microsoft.IdentityModel.Claims
{
    /// <summary>
    /// A statement about a subject, made by an issuer.
    /// </summary>
    public class Claim
    {
        public Claim(string claimType, string value, string valueType, string issuer)
        {
            ClaimType = claimType;
            Value = value;
            ValueType = valueType;
            Issuer = issuer;
            OriginalIssuer = issuer;
        }

        public string ClaimType { get; private set; }
        public string Value { get; private set; }
        public string ValueType { get; private set; }
        public string Issuer { get; private set; }
        public string OriginalIssuer { get; private set; }
    }

    /// <summary>
    /// The claims of one identity.
    /// </summary>
    public class ClaimCollection : Collection<Claim>
    {
    }

    /// <summary>
    /// An identity described by claims.
    /// </summary>
    public interface IClaimsIdentity : IIdentity
    {
        ClaimCollection Claims { get; }
    }

    /// <summary>
    /// A principal whose identities are claims identities.
    /// </summary>
    public interface IClaimsPrincipal : IPrincipal
    {
    }

    /// <summary>
    /// A claims identity; it is authenticated when it has an authentication type.
    /// </summary>
    public class ClaimsIdentity : IClaimsIdentity
    {
        public const string NameClaimType = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name";
        public const string RoleClaimType = "http://schemas.microsoft.com/ws/2008/06/identity/claims/role";

        public ClaimsIdentity(IEnumerable<Claim> claims, string authenticationType)
        {
            Claims = new ClaimCollection();
            foreach (Claim claim in claims)
            {
                Claims.Add(claim);
            }
            AuthenticationType = authenticationType;
        }

        public ClaimCollection Claims { get; private set; }
        public string AuthenticationType { get; private set; }

        public bool IsAuthenticated
        {
            get { return !string.IsNullOrEmpty(AuthenticationType); }
        }

        public string Name
        {
            get { return Claims.Where(c => c.ClaimType == NameClaimType).Select(c => c.Value).FirstOrDefault(); }
        }
    }

    /// <summary>
    /// The identities that one token gives.
    /// </summary>
    public class ClaimsIdentityCollection : Collection<IClaimsIdentity>
    {
    }

    /// <summary>
    /// A principal over claims identities; its identity is the first one.
    /// </summary>
    public class ClaimsPrincipal : IClaimsPrincipal
    {
        public ClaimsPrincipal(IClaimsIdentity identity)
        {
            Identity = identity;
        }

        public IIdentity Identity { get; private set; }

        public static IClaimsPrincipal CreateFromIdentities(ClaimsIdentityCollection identities)
        {
            return new ClaimsPrincipal(identities.Count > 0 ? identities[0] : new ClaimsIdentity(new Claim[0], null));
        }

        public bool IsInRole(string role)
        {
            return ((IClaimsIdentity)Identity).Claims.Any(c => c.ClaimType == ClaimsIdentity.RoleClaimType && c.Value == role);
        }
    }

    /// <summary>
    /// Lets the application change the principal of a validated token; this one returns its input.
    /// </summary>
    public class ClaimsAuthenticationManager
    {
        public virtual IClaimsPrincipal Authenticate(string resourceName, IClaimsPrincipal incomingPrincipal)
        {
            return incomingPrincipal;
        }
    }
}
