/*
 * Wraps each service call as a POST of form fields to api_url plus the action name and turns the
 * JSON reply into the matching entity. Every call opens and disposes its own WebClient, so calls
 * share no connection state. Failures surface as exceptions to the caller, which Account.login
 * catches and Account.consume does not.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using SptmApp.bCloud.ResponseEntity;

namespace SptmApp.bCloud.ServiceApi
{
    public static class Request_Api
    {
        // The service's base URL, from the settings.
        public static string api_url;

        public static userInfoEntity login(string UserId, string AccessKeyId, string AccessSecret)
        {
            return post<userInfoEntity>("login", new NameValueCollection { { "UserId", UserId }, { "AccessKeyId", AccessKeyId }, { "AccessSecret", AccessSecret } });
        }

        public static queryResponseEntity query(string code, string AccessKeyId, string AccessSecret, string UserId)
        {
            return post<queryResponseEntity>("query", new NameValueCollection { { "code", code }, { "AccessKeyId", AccessKeyId }, { "AccessSecret", AccessSecret }, { "UserId", UserId } });
        }

        public static consumeResponseEntity consume(string code, int count, string AccessKeyId, string AccessSecret, string UserId)
        {
            return post<consumeResponseEntity>("consume", new NameValueCollection { { "code", code }, { "count", count.ToString() }, { "AccessKeyId", AccessKeyId }, { "AccessSecret", AccessSecret }, { "UserId", UserId } });
        }

        /// <summary>
        /// Sends no AccessSecret, only the member's id and key with the price and code.
        /// </summary>
        public static priceResponseEntity setpirice(string UserId, string AccessKeyId, string price, string code)
        {
            return post<priceResponseEntity>("setprice", new NameValueCollection { { "UserId", UserId }, { "AccessKeyId", AccessKeyId }, { "price", price }, { "code", code } });
        }

        // An HTTP error or a failed connection throws a WebException.
        private static T post<T>(string action, NameValueCollection values)
        {
            using (WebClient client = new WebClient())
            {
                byte[] answer = client.UploadValues(api_url + action, values);
                // The body is decoded as UTF-8 whatever charset the reply declares.
                return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(answer));
            }
        }
    }
}
