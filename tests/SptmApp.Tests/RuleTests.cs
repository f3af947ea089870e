/*
 * Checks the helpers beneath the window directly: the EAN-13 check digit, the digits-only test,
 * the drawn bar pattern, and the service calls for rate limiting, charging, pricing and failed
 * sign-in.
 */
using System.Drawing;
using System.Text;
using SptmApp.bCloud;
using SptmApp.bCloud.comm;
using SptmApp.bCloud.ServiceApi;
using Xunit;

namespace SptmApp.Tests
{
    // The rules beneath the jobs, and the branches that end in a message box on the form.
    public class RuleTests
    {
        [Fact]
        public void CheckDigitKeepsARightCodeAndCorrectsAWrongOne()
        {
            // Worked check: the first twelve digits 400638133393 weigh 1,3,1,3…, giving 20 + 3×23
            // = 89 and 10 − 9 = 1, so the wrong final 7 becomes 1; 690123456789 sums 26 + 3×34 =
            // 128, giving 2, so the first code is kept.
            Assert.Equal("6901234567892", BarCodeHelper.EAN13_CRC_TEST("6901234567892"));
            Assert.Equal("4006381333931", BarCodeHelper.EAN13_CRC_TEST("4006381333937"));
        }

        [Fact]
        public void IsNumericTakesDigitsAlone()
        {
            Assert.True(cfunc.IsNumeric("6901234567892"));
            Assert.False(cfunc.IsNumeric("690123456789A"));
            Assert.False(cfunc.IsNumeric(""));
        }

        [Fact]
        public void BarsFollowTheEan13Patterns()
        {
            // 4: left half in L G L L G G, then the right half in R.
            string expected = "101" + "0001101" + "0100111" + "0101111" + "0111101" + "0001001" + "0110011"
                + "01010" + "1000010" + "1000010" + "1000010" + "1110100" + "1000010" + "1100110" + "101";
            // With Magnify 1 each module is one pixel wide, and row 30 of the 60-pixel height
            // crosses the bars, so each column reads as one bar bit.
            Bitmap bitmap = new EAN13 { Magnify = 1, Heigth = 60u, FontSize = 10 }.GetCodeImage("4006381333931");
            StringBuilder bars = new StringBuilder();
            for (int x = 0; x < bitmap.Width; x++)
            {
                bars.Append(bitmap.GetPixel(x, 30).R < 128 ? '1' : '0');
            }
            // Eleven light columns are expected before the 95 modules and seven after them, 113 in
            // all.
            Assert.Equal(new string('0', 11) + expected + new string('0', 7), bars.ToString());
        }

        [Fact]
        public void ASixthQueryWithinAMinuteGetsTheRateLimitReply()
        {
            using (Service.SignIn())
            {
                // Five queries within the minute are answered; the sixth is expected to come back
                // with ProductCode "-1".
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal("矿泉水", Request_Api.query("6901234567892", Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId).ProductName);
                }
                Assert.Equal("-1", Request_Api.query("6901234567892", Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId).ProductCode);
            }
        }

        [Fact]
        public void AChargeBeyondTheBalanceIsRefused()
        {
            using (Service.SignIn())
            {
                // The data leaves 120 credits, 880 of 1000 used: 121 is refused and leaves the
                // count at 880, while exactly 120 is allowed and brings it to 1000.
                Assert.False(Account.consume("6901234567892", 121));
                Assert.Equal(880, Account.info.AccessUsedCount);
                Assert.True(Account.consume("6901234567892", 120));
                Assert.Equal(1000, Account.info.AccessUsedCount);
            }
        }

        [Fact]
        public void ANewPriceIsReadBackAndAnUnknownCodeIsRefused()
        {
            using (Service.SignIn())
            {
                Assert.Equal("ok", Request_Api.setpirice(Account.info.UserId, Account.info.AccessKeyId, "2.80", "6901234567892").priceResult);
                Assert.Equal("2.80", Request_Api.query("6901234567892", Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId).ProductPrice);
                Assert.Equal("no", Request_Api.setpirice(Account.info.UserId, Account.info.AccessKeyId, "2.80", "6900000000000").priceResult);
            }
        }

        [Fact]
        public void SignInFailsForAWrongSecretAndWithoutTheService()
        {
            using (Service.Start())
            {
                var settings = Service.Settings();
                settings["AccessSecret"] = "wrong";
                // Outside the using block the sign-in is expected to fail as well, which
                // Account.login reports as false after catching the error.
                Assert.False(Program.SignIn(settings));
            }
            Assert.False(Program.SignIn(Service.Settings()));
        }
    }
}
