/*
 * Holds the signed-in member as shared static state: login fills info from the service and records
 * whether it answered, and consume charges credits and copies the service's new counts into info,
 * so login must have succeeded before consume is called.
 */
using SptmApp.bCloud.ResponseEntity;
using SptmApp.bCloud.ServiceApi;

namespace SptmApp.bCloud
{
    public static class Account
    {
        public static userInfoEntity info;

        public static string server_host;

        // 1 while the service answers, 0 once the computer is found offline.
        public static int net_state;

        public static bool login(string UserId, string AccessKeyId, string AccessSecret)
        {
            try
            {
                // If the request or the parsing throws, info keeps whatever it held before.
                info = Request_Api.login(UserId, AccessKeyId, AccessSecret);
                net_state = 1;
                return true;
            }
            catch
            {
                net_state = 0;
                return false;
            }
        }

        public static bool consume(string code, int count)
        {
            consumeResponseEntity model = Request_Api.consume(code, count, info.AccessKeyId, info.AccessSecret, info.UserId);
            // The counts are copied even when the charge is refused, and the result is true only
            // for the exact reply "ok"; a failed request is not caught here and reaches the
            // caller.
            info.AccessTotalCount = model.AccessTotalCount;
            info.AccessUsedCount = model.AccessUsedCount;
            return model.consumeResult == "ok";
        }
    }
}
