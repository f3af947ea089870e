/*
 * Two network helpers that turn every failure into a plain result instead of an exception: a
 * reachability check by ping and a picture download.
 */
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

namespace SptmApp.bCloud.comm
{
    public static class ApiService
    {
        public static bool IsPingIP(string host)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // Waits at most 3000 ms, and only a Success status counts, so a timeout or
                    // unreachable host gives false.
                    return ping.Send(host, 3000).Status == IPStatus.Success;
                }
            }
            catch
            {
                return false;
            }
        }

        // The picture at url, or null when it can't be had.
        public static Image getPicture(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The memory stream is left open because GDI+ needs a bitmap's source stream
                    // for the bitmap's whole lifetime; data that is no image throws and gives
                    // null.
                    return new Bitmap(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
