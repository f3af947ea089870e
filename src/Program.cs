/*
 * Signs in to the barcode service with keys from the application settings and opens the QueryVoice
 * window only if that succeeds; on failure it shows a connection-failed message and exits.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using SptmApp.bCloud;
using SptmApp.bCloud.ServiceApi;

namespace SptmApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            if (!SignIn(ConfigurationManager.AppSettings))
            {
                MessageBox.Show("服务器连接失败，请稍后再试");
                return;
            }
            Application.EnableVisualStyles();
            Application.Run(new QueryVoice());
        }

        /// <summary>
        /// Both addresses are stored before login because the login request is posted to
        /// Request_Api.api_url; a wrong secret and an unreachable service both give false.
        /// </summary>
        internal static bool SignIn(NameValueCollection settings)
        {
            Account.server_host = settings["server_host"];
            Request_Api.api_url = settings["api_url"];
            return Account.login(settings["UserId"], settings["AccessKeyId"], settings["AccessSecret"]);
        }
    }
}
