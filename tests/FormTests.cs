/*
 * Drives frmTMSAPITEST through its named controls against the one server process that the "tms"
 * collection shares. The tests check the lists filled on load, order creation and its refusal, and
 * the PDF labels written to fixed paths. All tests in the collection share that server's state,
 * and xUnit runs them one at a time, not in parallel.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace tms_api_test.Tests
{
    [Collection("tms")]
    public class FormTests
    {
        /// <summary>
        /// Controls[name] searches only the form's direct children, so a missing name leaves cob
        /// null and the next line throws. GetItemText gives each item's displayed text, so items
        /// compare as strings.
        /// </summary>
        private static string[] Items(Form form, string comboBox)
        {
            ComboBox cob = (ComboBox)form.Controls[comboBox];
            return cob.Items.Cast<object>().Select(cob.GetItemText).ToArray();
        }

        [Fact]
        public void LoadListsProductsAndLabelFormats()
        {
            using (frmTMSAPITEST form = new frmTMSAPITEST())
            {
                // Show raises the load requests, and an empty list means none of them opened a
                // message box.
                Assert.Empty(TmsStandIn.Boxes(form, form.Show));
                Assert.Equal(new[] { "E邮宝", "E特快", "国际小包挂号" }, Items(form, "cobProductList"));
                Assert.Equal(new[] { "10*10标签", "A4标签" }, Items(form, "cobLabelList"));
            }
        }

        [Fact]
        public void LoadShowsEachFailedRequest()
        {
            // The fixture set this proxy for the whole process, so the test keeps it and restores
            // it in finally; otherwise later tests could not reach the server.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 1);
            try
            {
                using (frmTMSAPITEST form = new frmTMSAPITEST())
                {
                    // The test expects two boxes, one for each load request that fails, and an
                    // empty product list.
                    Assert.Equal(2, TmsStandIn.Boxes(form, form.Show).Count);
                    Assert.Empty(Items(form, "cobProductList"));
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void CreateOrderCreatesItThenRefusesTheRepeatedReference()
        {
            using (frmTMSAPITEST form = new frmTMSAPITEST())
            {
                form.Show();
                // Single fails unless the click opened exactly one box.
                string created = TmsStandIn.Click(form, "btnCreateOrder").Single();
                Assert.StartsWith("创建成功", created);
                Assert.Contains("\"order_id\":298804", created);

                // The second click sends the same reference, which the server still holds from the
                // first click. Running this test twice against one server process would therefore
                // fail at the first create.
                string refused = TmsStandIn.Click(form, "btnCreateOrder").Single();
                Assert.Contains("\"ack\":\"false\"", refused);
                Assert.Contains("参考号已存在: A0009081", refused);
            }
        }

        [Fact]
        public void PrintLabelAsksForAFormatThenWritesTheChosenOne()
        {
            using (frmTMSAPITEST form = new frmTMSAPITEST())
            {
                form.Show();
                // Deleting first means the file read later was written by this click. File.Delete
                // ignores a missing file but throws DirectoryNotFoundException if C:\TEMP is
                // missing.
                File.Delete("C:\\TEMP\\1.PDF");
                ComboBox cobLabelList = (ComboBox)form.Controls["cobLabelList"];
                // Empty text leaves no format chosen, so the click should only prompt and write
                // nothing.
                cobLabelList.Text = "";
                Assert.Equal(new[] { "请选择打印格式" }, TmsStandIn.Click(form, "btnPrintLabel"));
                Assert.False(File.Exists("C:\\TEMP\\1.PDF"));

                // Index 1 is the second loaded format, "A4标签", which the PDF must report as
                // PrintType A4.
                cobLabelList.SelectedIndex = 1;
                Assert.Empty(TmsStandIn.Click(form, "btnPrintLabel"));
                string pdf = File.ReadAllText("C:\\TEMP\\1.PDF");
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("(Order 298803)", pdf);
                Assert.Contains("(PrintType A4)", pdf);
            }
        }

        [Fact]
        public void Label10_10PrintsBothOrders()
        {
            using (frmTMSAPITEST form = new frmTMSAPITEST())
            {
                form.Show();
                // Both order numbers must appear in the one PDF that this click writes.
                Assert.Equal(new[] { "处理完成" }, TmsStandIn.Click(form, "btnLabel10_10"));
                string pdf = File.ReadAllText("C:\\TEMP\\1.PDF");
                Assert.Contains("(Order 298803)", pdf);
                Assert.Contains("(Order 298801)", pdf);
            }
        }

        [Theory]
        [InlineData("button1", "(PrintType EUB_10_10)")]
        [InlineData("button2", "(PrintType EUB_A4)")]
        public void EubPrintsTheLabelAtItsPath(string button, string printType)
        {
            using (frmTMSAPITEST form = new frmTMSAPITEST())
            {
                form.Show();
                File.Delete("c:\\temp\\111..pdf");
                Assert.Equal(new[] { "处理完成" }, TmsStandIn.Click(form, button));
                string pdf = File.ReadAllText("c:\\temp\\111..pdf");
                Assert.Contains("(Order 298803)", pdf);
                Assert.Contains(printType, pdf);
            }
        }
    }
}
