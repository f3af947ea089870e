// Stand-in for the barcode cloud service, which can't be had here: serves the member's sign-in,
// product queries, credit charges, price changes and the member-tier badges from data.json beside
// it, keeping its changes in memory while it runs. It also answers requests that reach it as a
// proxy (an absolute URL in the request line), so the badges' fixed addresses end here.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace bCloudServer
{
    public class Server : IDisposable
    {
        // More queries than this from one member within a minute get the rate-limit reply.
        private const int QueriesPerMinute = 5;

        private readonly JObject data;
        private readonly Dictionary<string, Queue<DateTime>> queries = new Dictionary<string, Queue<DateTime>>();
        private readonly HttpListener listener = new HttpListener();

        public Server(string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
        }

        public void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                lock (data)
                {
                    Answer(context);
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            string path = context.Request.Url.AbsolutePath;
            byte[] body;
            if (path.StartsWith("/images/hy") && path.EndsWith(".png"))
            {
                body = Badge();
                response.ContentType = "image/png";
            }
            else
            {
                string form = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                JToken answer = Api(path, HttpUtility.ParseQueryString(form));
                if (answer == null)
                {
                    response.StatusCode = path.StartsWith("/api/") ? 403 : 404;
                }
                body = Encoding.UTF8.GetBytes(answer == null ? "" : answer.ToString());
                response.ContentType = "application/json; charset=utf-8";
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.HttpMethod + " " + context.Request.Url + " " + response.StatusCode);
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        // The answer to a call of the API, or null when the member's keys don't match.
        private JToken Api(string path, NameValueCollection form)
        {
            JObject member = data["members"].Children<JObject>().FirstOrDefault(m =>
                (string)m["UserId"] == form["UserId"] && (string)m["AccessKeyId"] == form["AccessKeyId"]
                && (path == "/api/setprice" || (string)m["AccessSecret"] == form["AccessSecret"]));
            if (member == null)
            {
                return null;
            }
            JObject product = data["products"].Children<JObject>().FirstOrDefault(p => (string)p["ProductCode"] == form["code"]);
            switch (path)
            {
                case "/api/login":
                    return member;
                case "/api/query":
                    if (TooFast((string)member["UserId"]))
                    {
                        return new JObject { ["ProductCode"] = "-1" };
                    }
                    return product ?? new JObject { ["ProductCode"] = form["code"] };
                case "/api/consume":
                    int count = int.Parse(form["count"]);
                    bool charged = (int)member["AccessTotalCount"] - (int)member["AccessUsedCount"] >= count;
                    if (charged)
                    {
                        member["AccessUsedCount"] = (int)member["AccessUsedCount"] + count;
                    }
                    return new JObject
                    {
                        ["consumeResult"] = charged ? "ok" : "no",
                        ["AccessTotalCount"] = member["AccessTotalCount"],
                        ["AccessUsedCount"] = member["AccessUsedCount"]
                    };
                case "/api/setprice":
                    bool set = product != null && decimal.TryParse(form["price"], out _);
                    if (set)
                    {
                        product["ProductPrice"] = form["price"];
                    }
                    return new JObject { ["priceResult"] = set ? "ok" : "no" };
            }
            return null;
        }

        private bool TooFast(string userId)
        {
            if (!queries.TryGetValue(userId, out Queue<DateTime> times))
            {
                queries[userId] = times = new Queue<DateTime>();
            }
            DateTime now = DateTime.Now;
            while (times.Count > 0 && now - times.Peek() > TimeSpan.FromSeconds(60))
            {
                times.Dequeue();
            }
            times.Enqueue(now);
            return times.Count > QueriesPerMinute;
        }

        // A blank placeholder for a badge's art.
        private static byte[] Badge()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }

    static class Program
    {
        // The argument, if any, is a port or an HttpListener prefix.
        static void Main(string[] args)
        {
            string prefix = args.Length == 0 ? "http://*:8650/" : args[0].All(char.IsDigit) ? "http://*:" + args[0] + "/" : args[0];
            new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")).Start(prefix);
            Console.WriteLine("bCloudServer listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
