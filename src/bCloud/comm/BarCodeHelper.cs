namespace SptmApp.bCloud.comm
{
    public static class BarCodeHelper
    {
        /// <summary>
        /// The code's first twelve digits followed by the EAN-13 check digit computed from them:
        /// weights 1 and 3 alternate from the left.
        /// </summary>
        public static string EAN13_CRC_TEST(string code)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                sum += (code[i] - '0') * (i % 2 == 0 ? 1 : 3);
            }
            return code.Substring(0, 12) + ((10 - sum % 10) % 10).ToString();
        }
    }
}
