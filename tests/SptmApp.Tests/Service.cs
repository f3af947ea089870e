using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using bCloudServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SptmApp.Tests
{
    // Starts a fresh stand-in of the service on a port of its own and signs in as Program does,
    // with the program's own settings pointed at that port.
    static class Service
    {
        private static int port = 18650;

        public static Server Start()
        {
            port++;
            Server server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            server.Start("http://*:" + port + "/");
            // The badges' fixed addresses reach the stand-in as the README's http_proxy sends them.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            return server;
        }

        public static NameValueCollection Settings()
        {
            NameValueCollection settings = new NameValueCollection();
            foreach (KeyValueConfigurationElement e in ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SptmApp.exe")).AppSettings.Settings)
            {
                settings[e.Key] = e.Value;
            }
            settings["api_url"] = "http://127.0.0.1:" + port + "/api/";
            return settings;
        }

        public static Server SignIn()
        {
            Server server = Start();
            Assert.True(Program.SignIn(Settings()));
            return server;
        }
    }
}
