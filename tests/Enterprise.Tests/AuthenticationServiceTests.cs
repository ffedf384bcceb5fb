/*
 * Tests the authentication service in two ways. The service host factory is loaded by reflection
 * and asked to build hosts for chosen base addresses. The operations run through one shared
 * AspNetHost that lives in a separate application domain. Each request builds a fresh HttpContext
 * with an optional FedAuth cookie, runs the session module, calls SignIn, SignInWithIssuedToken or
 * SignOut, and records the cookie the response set. Tests chain requests by passing the cookie one
 * response set into the next. Token builds a SAML 1.0 assertion whose issuer and expiry can be
 * changed to make it fail validation.
 */
using System;
using System.IdentityModel.Tokens;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Web;
using System.Xml;
using Microsoft.IdentityModel.Web;
using SL.IdentityModel.Server;
using Xunit;

namespace Enterprise.Tests
{
    public class AuthenticationServiceTests
    {
        /// <summary>
        /// The service name passed to CreateServiceHost; an empty name is refused with
        /// ArgumentNullException.
        /// </summary>
        const string Service = "SL.IdentityModel.Server.AuthenticationService";
        static readonly Uri Http = new Uri("http://localhost/AuthenticationService.svc");
        static readonly Uri Https = new Uri("https://localhost/AuthenticationService.svc");

        /// <summary>
        /// One host serves every test in this class, so session state left by one request can be
        /// seen by a later one unless a test passes its own cookie.
        /// </summary>
        static readonly AspNetHost Host = AspNetHost.Create();

        static ServiceHostFactory Factory()
        {
            // Passing true makes GetType throw when the type cannot be loaded, so a missing
            // assembly fails the test here. CreateInstance with true also reaches a non-public
            // constructor.
            Type type = Type.GetType("SL.IdentityModel.Server.AuthenticationServiceServiceHostFactory, SL.IdentityModel.Server", true);
            return (ServiceHostFactory)Activator.CreateInstance(type, true);
        }

        /// <summary>
        /// NotBefore is fixed in the past and the default NotOnOrAfter is far in the future, so a
        /// token with default arguments is within its validity window.
        /// </summary>
        static string Token(string issuer = "urn:issuevision:sts", string notOnOrAfter = "2099-01-01T00:00:00Z")
        {
            return "<?xml version=\"1.0\"?><saml:Assertion xmlns:saml=\"urn:oasis:names:tc:SAML:1.0:assertion\" AssertionID=\"_1\" Issuer=\"" + issuer + "\">" +
                "<saml:Conditions NotBefore=\"2020-01-01T00:00:00Z\" NotOnOrAfter=\"" + notOnOrAfter + "\" /><saml:AttributeStatement>" +
                "<saml:Attribute AttributeName=\"name\" AttributeNamespace=\"urn:claims\"><saml:AttributeValue>bob</saml:AttributeValue></saml:Attribute>" +
                "</saml:AttributeStatement></saml:Assertion>";
        }

        /// <summary>
        /// Plays requests as ASP.NET does, in an application domain of its own with the application's
        /// paths: the session module sets the user, then the operation runs.
        /// </summary>
        public sealed class AspNetHost : MarshalByRefObject
        {
            public static AspNetHost Create()
            {
                // The new domain copies the current setup information, so it resolves the same
                // assemblies as the test domain.
                AppDomain domain = AppDomain.CreateDomain("AuthenticationService", null, AppDomain.CurrentDomain.SetupInformation);
                // These two entries give the domain the application's physical directory and its
                // root virtual path.
                domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
                domain.SetData(".appVPath", "/");
                // AspNetHost derives from MarshalByRefObject, so the caller gets a proxy and every
                // Request call runs inside the new domain.
                return (AspNetHost)domain.CreateInstanceAndUnwrap(typeof(AspNetHost).Assembly.FullName, typeof(AspNetHost).FullName);
            }

            /// <summary>
            /// Gets the session cookie that the last response set, "expired" when it expired it, or null.
            /// </summary>
            public string SetCookie { get; private set; }

            /// <summary>
            /// Calls an operation in a request carrying the session cookie; returns its claims as "type=value by issuer".
            /// </summary>
            public string[] Request(string operation, string cookie, string token = null)
            {
                var request = new HttpRequest("AuthenticationService.svc", "https://localhost/AuthenticationService.svc", "");
                if (cookie != null)
                {
                    // The cookie goes in under the name FedAuth, the same name the finally block
                    // reads back from the response.
                    request.Cookies.Add(new HttpCookie("FedAuth", cookie));
                }
                var context = new HttpContext(request, new HttpResponse(TextWriter.Null));
                // The service is constructed with no context argument, so the request is published
                // through HttpContext.Current. The finally block clears it so nothing leaks into
                // the next request.
                HttpContext.Current = context;
                SetCookie = null;
                try
                {
                    // The session module runs before the operation, as in the pipeline, so the
                    // user is already taken from the cookie when the service asks for it.
                    new SessionAuthenticationModule().AuthenticateRequest(context);
                    var service = new AuthenticationService();
                    if (operation == "SignOut")
                    {
                        service.SignOut();
                        // SignOut yields no claims, so this path returns null and only SetCookie
                        // shows its effect.
                        return null;
                    }
                    var claims = operation == "SignIn" ? service.SignIn() : service.SignInWithIssuedToken(token);
                    // For example, a name claim of bob issued by urn:issuevision:sts becomes
                    // "urn:claims/name=bob by urn:issuevision:sts".
                    return claims.Select(c => c.Type + "=" + c.Value + " by " + c.Issuer).ToArray();
                }
                finally
                {
                    // This runs in finally so the cookie is recorded even when the operation
                    // throws; BadTokensThrowAndWriteNoCookie checks it is then null.
                    HttpCookie set = context.Response.Cookies.AllKeys.Contains("FedAuth") ? context.Response.Cookies["FedAuth"] : null;
                    // Expires of MinValue means no expiry was set, so the value is returned. An
                    // expiry set in the past means the response deletes the cookie, which is
                    // reported as "expired".
                    SetCookie = set == null ? null : set.Expires != DateTime.MinValue && set.Expires < DateTime.Now ? "expired" : set.Value;
                    HttpContext.Current = null;
                }
            }
        }

        [Fact]
        public void TheFactoryPutsOneBinaryEndpointAtTheLastHttpsAddress()
        {
            // Given both an http and an https base address, the factory must build a single
            // endpoint, using the https one.
            ServiceHostBase host = Factory().CreateServiceHost(Service, new[] { Http, Https });

            var endpoint = Assert.Single(host.Description.Endpoints);
            Assert.Equal(Https, endpoint.Address.Uri);
            Assert.Equal("https", endpoint.Binding.Scheme);
            Assert.NotNull(endpoint.Binding.CreateBindingElements().Find<BinaryMessageEncodingBindingElement>());
        }

        [Fact]
        public void TheFactoryRefusesMissingArgumentsAndFallsBackToTheFirstAddress()
        {
            // Both an empty service name and a null address array throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Factory().CreateServiceHost("", new[] { Https }));
            Assert.Throws<ArgumentNullException>(() => Factory().CreateServiceHost(Service, null));

            // With no https address among the bases, the endpoint falls back to the only address
            // given.
            ServiceHostBase host = Factory().CreateServiceHost(Service, new[] { Http });

            Assert.Equal(Http, Assert.Single(host.Description.Endpoints).Address.Uri);
        }

        [Fact]
        public void SignInWithAnIssuedTokenReturnsItsClaimsAndWritesTheSessionCookie()
        {
            string[] claims = Host.Request("SignInWithIssuedToken", null, Token());

            Assert.Equal(new[] { "urn:claims/name=bob by urn:issuevision:sts" }, claims);
            Assert.NotNull(Host.SetCookie);
        }

        [Fact]
        public void SignInReturnsTheClaimsOfTheSessionAndNoneWithout()
        {
            Host.Request("SignInWithIssuedToken", null, Token());
            string cookie = Host.SetCookie;

            Assert.Equal(new[] { "urn:claims/name=bob by urn:issuevision:sts" }, Host.Request("SignIn", cookie));
            Assert.Empty(Host.Request("SignIn", null));
            // A cookie value that is no valid session gives empty claims rather than an exception.
            Assert.Empty(Host.Request("SignIn", "unknown"));
        }

        [Fact]
        public void SignOutExpiresTheSession()
        {
            Host.Request("SignInWithIssuedToken", null, Token());
            string cookie = Host.SetCookie;

            Host.Request("SignOut", cookie);

            Assert.Equal("expired", Host.SetCookie);
            Assert.Empty(Host.Request("SignIn", cookie));
        }

        [Fact]
        public void BadTokensThrowAndWriteNoCookie()
        {
            // Each kind of bad input throws a different exception. An empty string throws
            // ArgumentException, and truncated XML throws XmlException.
            Assert.Throws<ArgumentException>(() => Host.Request("SignInWithIssuedToken", null, ""));
            Assert.Throws<XmlException>(() => Host.Request("SignInWithIssuedToken", null, "<Assertion"));
            // One token has an issuer other than the default, and the other expired on 2020-06-01.
            // Both fail validation and leave no cookie.
            foreach (string token in new[] { Token(issuer: "urn:other:sts"), Token(notOnOrAfter: "2020-06-01T00:00:00Z") })
            {
                Assert.Throws<SecurityTokenValidationException>(() => Host.Request("SignInWithIssuedToken", null, token));
                Assert.Null(Host.SetCookie);
            }
        }
    }
}
