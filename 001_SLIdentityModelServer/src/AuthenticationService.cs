/*
 * Exposes a WCF sign-in service whose operations either report the caller's current claims or
 * exchange an issued XML token for a login session via TokenProcessor and then report the new
 * claims. Each result is flattened into an array of plain IdentityClaim records so the client
 * receives simple serializable data. The host factory wires the service to one binary-encoded
 * HTTPS endpoint and turns on HTTPS metadata retrieval.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using Microsoft.IdentityModel.Claims;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace SL.IdentityModel.Server
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace="")]
    public class AuthenticationService
    {
        /// <summary>
        /// Returns the claims of whoever the current HTTP request is already authenticated as, or
        /// an empty array if nobody is.
        /// </summary>
        [OperationContract]
        public IdentityClaim[] SignIn()
        {
            return GetCurrentIdentity();
        }

        /// <summary>
        /// Ends the federated session through TokenProcessor; the caller's claims are not returned.
        /// </summary>
        [OperationContract]
        public void SignOut()
        {
            TokenProcessor.SignOut();
        }

        /// <summary>
        /// Authentication must run before the session is written, and the session must be written
        /// before claims are read, so the returned array describes the principal built from this
        /// token.
        /// </summary>
        [OperationContract]
        public IdentityClaim[] SignInWithIssuedToken(string xmlToken)
        {
            TokenProcessor processor = new TokenProcessor();
            IClaimsPrincipal principal = processor.Authenticate(xmlToken);
            processor.CreateLoginSession(principal);
            return GetCurrentIdentity();
        }

        /// <summary>
        /// Copies each claim of the request's authenticated identity into an IdentityClaim, index
        /// for index, so the array length equals the identity's claim count.
        /// </summary>
        IdentityClaim[] GetCurrentIdentity()
        {
            // Starts as an empty array so an unauthenticated caller gets zero claims instead of
            // null.
            IdentityClaim[] claims = new IdentityClaim[0];

            IClaimsPrincipal principal = HttpContext.Current.User as IClaimsPrincipal;
            if (principal.Identity != null && principal.Identity.IsAuthenticated)
            {
                IClaimsIdentity identity = principal.Identity as IClaimsIdentity;
                claims = new IdentityClaim[identity.Claims.Count];
                for (int i = 0; i < claims.Length; i++)
                {
                    Claim claim = identity.Claims[i];
                    claims[i] = new IdentityClaim
                    {
                        Issuer = claim.Issuer,
                        OriginalIssuer = claim.OriginalIssuer,
                        Type = claim.ClaimType,
                        Value = claim.Value,
                        ValueType = claim.ValueType
                    };
                }
            }
            return claims;
        }

        /// <summary>
        /// Wire-level copy of one claim carrying its issuer, original issuer, type, value and value
        /// type as strings.
        /// </summary>
        [DataContract]
        public class IdentityClaim
        {
            [DataMember]
            public string Issuer;
            [DataMember]
            public string OriginalIssuer;
            [DataMember]
            public string Type;
            [DataMember]
            public string Value;
            [DataMember]
            public string ValueType;
        }
    }

    /// <summary>
    /// Builds the service host by hand so the endpoint's binding and address come from code rather
    /// than configuration.
    /// </summary>
    class AuthenticationServiceServiceHostFactory : ServiceHostFactory
    {
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            // The constructor string must be non-empty, and a null address list is rejected.
            if (string.IsNullOrEmpty(constructorString))
            {
                throw new ArgumentNullException("constructorString");
            }
            if (baseAddresses == null)
            {
                throw new ArgumentNullException("baseAddresses");
            }

            // Prefers an HTTPS base address: the loop keeps the last one with scheme "https", and
            // falls back to the first address when none has it.
            Uri address = baseAddresses[0];
            foreach (Uri uri in baseAddresses)
            {
                if ("https" == uri.Scheme)
                {
                    address = uri;
                }
            }

            ServiceHost host = new ServiceHost(typeof(AuthenticationService), baseAddresses);
            ServiceEndpointCollection endpoints = host.Description.Endpoints;
            ContractDescription contract = ContractDescription.GetContract(typeof(AuthenticationService));
            // Binary message encoding over HTTPS transport, so the endpoint only accepts secured
            // HTTP traffic.
            BindingElement[] elements =
            {
                new BinaryMessageEncodingBindingElement(),
                new HttpsTransportBindingElement()
            };
            endpoints.Add(new ServiceEndpoint(contract, new CustomBinding(elements), new EndpointAddress(address)));

            // HTTPS metadata GET is switched on whether or not a metadata behavior was already
            // configured.
            ServiceMetadataBehavior metadata = host.Description.Behaviors.Find<ServiceMetadataBehavior>();
            if (metadata == null)
            {
                metadata = new ServiceMetadataBehavior();
                metadata.HttpsGetEnabled = true;
                host.Description.Behaviors.Add(metadata);
            }
            else
            {
                metadata.HttpsGetEnabled = true;
            }

            return host;
        }
    }
}
