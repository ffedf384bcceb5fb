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
        const string Service = "SL.IdentityModel.Server.AuthenticationService";
        static readonly Uri Http = new Uri("http://localhost/AuthenticationService.svc");
        static readonly Uri Https = new Uri("https://localhost/AuthenticationService.svc");

        static AuthenticationServiceTests()
        {
            // What ASP.NET gives its application domain.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
        }

        static ServiceHostFactory Factory()
        {
            Type type = Type.GetType("SL.IdentityModel.Server.AuthenticationServiceServiceHostFactory, SL.IdentityModel.Server", true);
            return (ServiceHostFactory)Activator.CreateInstance(type, true);
        }

        static string Token(string issuer = "urn:issuevision:sts", string notOnOrAfter = "2099-01-01T00:00:00Z")
        {
            return "<?xml version=\"1.0\"?><saml:Assertion xmlns:saml=\"urn:oasis:names:tc:SAML:1.0:assertion\" AssertionID=\"_1\" Issuer=\"" + issuer + "\">" +
                "<saml:Conditions NotBefore=\"2020-01-01T00:00:00Z\" NotOnOrAfter=\"" + notOnOrAfter + "\" /><saml:AttributeStatement>" +
                "<saml:Attribute AttributeName=\"name\" AttributeNamespace=\"urn:claims\"><saml:AttributeValue>bob</saml:AttributeValue></saml:Attribute>" +
                "</saml:AttributeStatement></saml:Assertion>";
        }

        /// <summary>
        /// One request as the host plays it: the session module sets the user, then the operation runs.
        /// </summary>
        static HttpResponse LastResponse;

        static HttpCookie Request(HttpCookie cookie, Action<AuthenticationService> call)
        {
            var request = new HttpRequest("AuthenticationService.svc", Https.ToString(), "");
            if (cookie != null)
            {
                request.Cookies.Add(cookie);
            }
            LastResponse = new HttpResponse(TextWriter.Null);
            var context = new HttpContext(request, LastResponse);
            HttpContext.Current = context;
            try
            {
                new SessionAuthenticationModule().AuthenticateRequest(context);
                call(new AuthenticationService());
                return context.Response.Cookies.AllKeys.Contains("FedAuth") ? context.Response.Cookies["FedAuth"] : null;
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        static AuthenticationService.IdentityClaim[] SignIn(HttpCookie cookie)
        {
            AuthenticationService.IdentityClaim[] claims = null;
            Request(cookie, service => claims = service.SignIn());
            return claims;
        }

        [Fact]
        public void TheFactoryPutsOneBinaryEndpointAtTheLastHttpsAddress()
        {
            ServiceHostBase host = Factory().CreateServiceHost(Service, new[] { Http, Https });

            var endpoint = Assert.Single(host.Description.Endpoints);
            Assert.Equal(Https, endpoint.Address.Uri);
            Assert.Equal("https", endpoint.Binding.Scheme);
            Assert.NotNull(endpoint.Binding.CreateBindingElements().Find<BinaryMessageEncodingBindingElement>());
        }

        [Fact]
        public void TheFactoryRefusesMissingArgumentsAndFallsBackToTheFirstAddress()
        {
            Assert.Throws<ArgumentNullException>(() => Factory().CreateServiceHost("", new[] { Https }));
            Assert.Throws<ArgumentNullException>(() => Factory().CreateServiceHost(Service, null));

            ServiceHostBase host = Factory().CreateServiceHost(Service, new[] { Http });

            Assert.Equal(Http, Assert.Single(host.Description.Endpoints).Address.Uri);
        }

        [Fact]
        public void SignInWithAnIssuedTokenReturnsItsClaimsAndWritesTheSessionCookie()
        {
            AuthenticationService.IdentityClaim[] claims = null;

            HttpCookie cookie = Request(null, service => claims = service.SignInWithIssuedToken(Token()));

            var claim = Assert.Single(claims);
            Assert.Equal("urn:claims/name", claim.Type);
            Assert.Equal("bob", claim.Value);
            Assert.Equal("urn:issuevision:sts", claim.Issuer);
            Assert.False(string.IsNullOrEmpty(cookie.Value));
        }

        [Fact]
        public void SignInReturnsTheClaimsOfTheSessionAndNoneWithout()
        {
            HttpCookie cookie = Request(null, service => service.SignInWithIssuedToken(Token()));

            Assert.Equal("bob", Assert.Single(SignIn(cookie)).Value);
            Assert.Empty(SignIn(null));
            Assert.Empty(SignIn(new HttpCookie("FedAuth", "unknown")));
        }

        [Fact]
        public void SignOutExpiresTheSession()
        {
            HttpCookie cookie = Request(null, service => service.SignInWithIssuedToken(Token()));

            HttpCookie expired = Request(cookie, service => service.SignOut());

            Assert.True(expired.Expires < DateTime.Now);
            Assert.Empty(SignIn(cookie));
        }

        [Fact]
        public void BadTokensThrowAndWriteNoCookie()
        {
            Assert.Throws<ArgumentException>(() => Request(null, service => service.SignInWithIssuedToken("")));
            Assert.Throws<XmlException>(() => Request(null, service => service.SignInWithIssuedToken("<Assertion")));
            foreach (string token in new[] { Token(issuer: "urn:other:sts"), Token(notOnOrAfter: "2020-06-01T00:00:00Z") })
            {
                Assert.Throws<SecurityTokenValidationException>(() => Request(null, service => service.SignInWithIssuedToken(token)));
                Assert.Empty(LastResponse.Cookies.AllKeys);
            }
        }
    }
}
