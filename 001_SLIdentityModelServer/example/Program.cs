/*
 * Hosts the sign-in service's host factory outside a web server and replays a short sign-in
 * conversation against it. Main sets the application paths, builds the host from a factory found
 * by type name, and prints its endpoints. It then drives four operations through Request. Each
 * Request builds a fresh HttpContext, fills its request from the shared Cookies jar, runs
 * SessionAuthenticationModule on it, calls the operation, and copies the response cookies back
 * into the jar. The jar is the only link between calls, so each call sees the cookies the earlier
 * ones left, and the order of the calls matters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using Microsoft.IdentityModel.Web;
using SL.IdentityModel.Server;

namespace SL.IdentityModel.Server.Example
{
    /// <summary>
    /// Does the ASP.NET host's part for the sign-in service: creates its host factory from the type
    /// name, then plays four requests, each carrying the cookies of the previous responses.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Cookie jar shared by all requests, keyed by cookie name. A later cookie with the same
        /// name replaces the earlier one, and expired cookies are dropped.
        /// </summary>
        static readonly Dictionary<string, HttpCookie> Cookies = new Dictionary<string, HttpCookie>();

        /// <summary>
        /// Returns 2 for wrong usage, 1 when the token sign-in throws, and 0 otherwise. The later
        /// three calls are not guarded, so their exceptions escape Main.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: SL.IdentityModel.Server.Example.exe TOKEN.xml");
                return 2;
            }

            // The application's physical and virtual paths, as ASP.NET gives them to its application domain.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            // The throwOnError argument is true, so a missing type or assembly throws here instead
            // of giving null.
            Type factoryType = Type.GetType("SL.IdentityModel.Server.AuthenticationServiceServiceHostFactory, SL.IdentityModel.Server", true);
            // The nonPublic argument is true, so a non-public parameterless constructor is
            // accepted.
            var factory = (ServiceHostFactory)Activator.CreateInstance(factoryType, true);
            // Passes both an http and an https base address; the loop below prints the endpoints
            // the factory actually built, with the scheme of each binding.
            ServiceHostBase host = factory.CreateServiceHost("SL.IdentityModel.Server.AuthenticationService",
                new[] { new Uri("http://localhost/AuthenticationService.svc"), new Uri("https://localhost/AuthenticationService.svc") });
            foreach (var endpoint in host.Description.Endpoints)
            {
                Console.WriteLine("endpoint: {0} ({1})", endpoint.Address, endpoint.Binding.Scheme);
            }

            // The whole file is passed on as the token string, without any parsing here.
            string token = File.ReadAllText(args[0]);
            try
            {
                // A failure here ends the run with 1 before any other request is made.
                Request("SignInWithIssuedToken", service => service.SignInWithIssuedToken(token));
            }
            catch (Exception ex)
            {
                Console.WriteLine("  failed: {0}: {1}", ex.GetType().Name, ex.Message);
                return 1;
            }
            Request("SignIn", service => service.SignIn());
            // SignOut returns nothing, so the lambda gives null and Request prints no claims.
            Request("SignOut", service => { service.SignOut(); return null; });
            // A second SignIn, made with whatever cookies remain in the jar once SignOut's
            // response cookies have been applied.
            Request("SignIn", service => service.SignIn());
            return 0;
        }

        /// <summary>
        /// Performs one operation as one HTTP request. The jar update sits in finally, so cookies
        /// set by the response are recorded even when the operation throws.
        /// </summary>
        static void Request(string operation, Func<AuthenticationService, AuthenticationService.IdentityClaim[]> call)
        {
            Console.WriteLine("{0}:", operation);
            // Every request goes to the https address, with an empty query string.
            var request = new HttpRequest("AuthenticationService.svc", "https://localhost/AuthenticationService.svc", "");
            foreach (HttpCookie cookie in Cookies.Values)
            {
                request.Cookies.Add(cookie);
            }
            // The response writes to TextWriter.Null, because only its cookies are read.
            var context = new HttpContext(request, new HttpResponse(TextWriter.Null));
            // Set so that code reached from the operation that reads HttpContext.Current sees this
            // request; finally sets it back to null.
            HttpContext.Current = context;
            try
            {
                new SessionAuthenticationModule().AuthenticateRequest(context);
                AuthenticationService.IdentityClaim[] claims = call(new AuthenticationService());
                if (claims != null)
                {
                    Console.WriteLine("  {0} claims", claims.Length);
                    foreach (var claim in claims)
                    {
                        Console.WriteLine("  {0} = {1} (issuer {2})", claim.Type, claim.Value, claim.Issuer);
                    }
                }
            }
            finally
            {
                if (context.Response.Cookies.Count == 0)
                {
                    Console.WriteLine("  sets no cookie");
                }
                foreach (string name in context.Response.Cookies.AllKeys)
                {
                    HttpCookie cookie = context.Response.Cookies[name];
                    // A cookie counts as expired only when Expires was set, that is, differs from
                    // the MinValue default of a session cookie, and lies in the past. For example,
                    // a cookie dated yesterday is printed with "(expired)".
                    bool expired = cookie.Expires != DateTime.MinValue && cookie.Expires < DateTime.Now;
                    Console.WriteLine("  sets cookie {0}={1}{2}", cookie.Name, cookie.Value, expired ? " (expired)" : "");
                    // Removes first, so an expired cookie also deletes an earlier one of the same
                    // name, while a live cookie is stored again.
                    Cookies.Remove(name);
                    if (!expired)
                    {
                        Cookies[name] = cookie;
                    }
                }
                HttpContext.Current = null;
            }
        }
    }
}
