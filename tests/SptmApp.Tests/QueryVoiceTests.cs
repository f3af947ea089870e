/*
 * Drives the QueryVoice window against the running service, reaching its private controls and
 * click handlers by reflection, and checks the greeting, a query's result page with its one-credit
 * charge, and the copy and back buttons. Each test signs in through Service and disposes both it
 * and the form when it ends.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SptmApp.bCloud;
using SptmApp.bCloud.ServiceApi;
using Xunit;

namespace SptmApp.Tests
{
    // The window's jobs, through QueryVoice as Program joins it to a signed-in member.
    public class QueryVoiceTests
    {
        private const string Code = "6901234567892";

        /// <summary>
        /// Fields are looked up by name at run time, so renaming a control in QueryVoice fails here
        /// as a null reference rather than at compile time.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)typeof(QueryVoice).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Form form, string handler)
        {
            typeof(QueryVoice).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static string Text(Form form, string name)
        {
            return Field<Control>(form, name).Text;
        }

        /// <summary>
        /// The code is padded with spaces to check that the window trims its input before querying,
        /// as the barcode label is later expected to hold the bare code.
        /// </summary>
        private static QueryVoice Query(string code)
        {
            QueryVoice form = new QueryVoice();
            form.Show();
            Field<TextBox>(form, "materialSingleLineTextField1").Text = " " + code + " ";
            Click(form, "materialFlatButton1_Click");
            return form;
        }

        /// <summary>
        /// Signs in again to read the counts from the service itself rather than from Account.info.
        /// </summary>
        private static int Balance()
        {
            var info = Request_Api.login(Account.info.UserId, Account.info.AccessKeyId, Account.info.AccessSecret);
            return info.AccessTotalCount - info.AccessUsedCount;
        }

        [Fact]
        public void MainWindowGreetsTheMemberWithBalanceAndBadge()
        {
            using (var server = Service.SignIn())
            using (var form = new QueryVoice())
            {
                form.Show();
                Assert.Equal("尊敬的张三会员您好！", Text(form, "materialLabel1"));
                Assert.Equal("120码币", Text(form, "materialLabel3"));
                Assert.NotNull(Field<PictureBox>(form, "pictureBox5").Image);
                Click(form, "pictureBox5_MouseHover");
                Assert.Equal("白银会员，当前积分：3200", Field<ToolTip>(form, "TT").GetToolTip(Field<PictureBox>(form, "pictureBox5")));
            }
        }

        [Fact]
        public void QueryFillsTheResultPageAndChargesOneCredit()
        {
            using (var server = Service.SignIn())
            using (var form = Query(Code))
            {
                Assert.Equal(1, Field<TabControl>(form, "materialTabControl1").SelectedIndex);
                Assert.Equal("矿泉水", Text(form, "productname_label"));
                Assert.Equal("2.50", Text(form, "price_label"));
                Assert.Equal(Code, Text(form, "barcode_label"));
                Image bar = Field<PictureBox>(form, "pb").Image;
                // An EAN-13 symbol has 95 modules, so the image must be wider than the bare bars.
                Assert.True(bar.Width > 95);
                // The greeting test shows a balance of 120, so one query is expected to leave 119
                // both on the service and in the label.
                Assert.Equal(119, Balance());
                Assert.Equal("119码币", Text(form, "materialLabel3"));
            }
        }

        [Fact]
        public void ResultPageCopiesTheProductAndQueriesAgain()
        {
            using (var server = Service.SignIn())
            using (var form = Query(Code))
            {
                Click(form, "materialFlatButton3_Click");
                // The expected clipboard text is the product fields each followed by a semicolon,
                // ending with the code.
                Assert.Equal("中国;示例饮品有限公司;矿泉水;550ml;2.50;" + Code + ";", Clipboard.GetText());
                Assert.Equal("文本已复制", Text(form, "materialFlatButton3"));
                Click(form, "materialFlatButton2_Click");
                Assert.Equal(0, Field<TabControl>(form, "materialTabControl1").SelectedIndex);
            }
        }
    }
}
