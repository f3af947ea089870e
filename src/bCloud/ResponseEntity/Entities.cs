/*
 * Shapes of the service's JSON replies, filled by Json.NET matching property names to keys, so a
 * property whose name matches no key stays at its default.
 */
namespace SptmApp.bCloud.ResponseEntity
{
    public class userInfoEntity
    {
        public string UserId { get; set; }
        public string UserNickname { get; set; }
        public string AccessKeyId { get; set; }
        public string AccessSecret { get; set; }
        /// <summary>
        /// The remaining balance is AccessTotalCount minus AccessUsedCount, e.g. 1000 − 880 = 120.
        /// </summary>
        public int AccessTotalCount { get; set; }
        public int AccessUsedCount { get; set; }
        public int Points { get; set; }
    }

    public class queryResponseEntity
    {
        public string ProductCode { get; set; }
        public string ProductContry { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Kept as text, so a price reads back exactly as stored, e.g. "2.50".
        /// </summary>
        public string ProductPrice { get; set; }
        public string ProductFirmName { get; set; }
        public string ProductSpecifications { get; set; }
    }

    public class consumeResponseEntity
    {
        public string consumeResult { get; set; }
        public int AccessTotalCount { get; set; }
        public int AccessUsedCount { get; set; }
    }

    public class priceResponseEntity
    {
        public string priceResult { get; set; }
    }
}
