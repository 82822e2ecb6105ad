// Stand-in for the account and licence service, which can't be had: a small HTTP program on a
// loopback address. Sign-in checks e-mail and password and hands out client and device ids; every
// licence operation is refused, with the reason as the answer's text. It also stands in for the
// what3words lookup, which knows no words: every lookup answers "not found", and for the content
// portals' place search, which knows no places: every search answers an empty list.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Services
{
    public static class Program
    {
        /// <summary>
        /// dotnet run --project stubs/Services --urls http://127.0.0.1:7031
        /// </summary>
        public static void Main(string[] args)
        {
            Start(args).WaitForShutdown();
        }

        /// <summary>
        /// Starts the service on the --urls given; with port 0 it takes a free port, which the
        /// answer's Urls name.
        /// </summary>
        public static WebApplication Start(string[] args)
        {
            var app = WebApplication.Create(args);
            var accounts = new Accounts();
            app.Run(context => Answer(context, accounts));
            app.Start();
            return app;
        }

        /// <summary>
        /// The licence operations by route, each refused always.
        /// </summary>
        static readonly Dictionary<string, string> LicenceOperations = new Dictionary<string, string>
        {
            ["modules"] = "the account's module list",
            ["demo"] = "the demo activation",
            ["activate"] = "the activation of modules",
            ["deactivate"] = "the deactivation of modules",
            ["deactivate-all"] = "the deactivation on all devices",
            ["import"] = "the import of serial numbers",
        };

        /// <summary>
        /// One route for each operation (POST, a JSON body shaped like the program's User).
        /// </summary>
        static async Task Answer(HttpContext context, Accounts accounts)
        {
            var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            switch (context.Request.Path.Value.Trim('/'))
            {
                case "signin":
                    var (status, text) = accounts.SignIn(body);
                    await Reply(context, status, text);
                    break;
                case var operation when LicenceOperations.ContainsKey(operation):
                    await Reply(context, 403, "The licence service refuses " + LicenceOperations[operation] + ": this stand-in for it grants no licences.");
                    break;
                case "what3words/convert-to-coordinates":
                    await Reply(context, 404, "No such what3words address: this stand-in knows no words.");
                    break;
                case var path when path.StartsWith("portal/"):
                    await Reply(context, 200, "[]");
                    break;
                case "bugreport":
                    System.Console.Error.WriteLine("Bug report " + context.Request.Query["subject"] + ":\n" + body);
                    await Reply(context, 200, "");
                    break;
                default:
                    await Reply(context, 404, "No such route.");
                    break;
            }
        }

        static Task Reply(HttpContext context, int status, string text)
        {
            context.Response.StatusCode = status;
            return context.Response.WriteAsync(text);
        }
    }
}
