using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace tms_api_test.Tests
{
    [Collection("tms")]
    public class FormTests
    {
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
                Assert.Empty(TmsStandIn.Boxes(form, form.Show));
                Assert.Equal(new[] { "E邮宝", "E特快", "国际小包挂号" }, Items(form, "cobProdcutList"));
                Assert.Equal(new[] { "10*10标签", "A4标签" }, Items(form, "cobLableList"));
            }
        }

        [Fact]
        public void LoadShowsEachFailedRequest()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 1);
            try
            {
                using (frmTMSAPITEST form = new frmTMSAPITEST())
                {
                    Assert.Equal(2, TmsStandIn.Boxes(form, form.Show).Count);
                    Assert.Empty(Items(form, "cobProdcutList"));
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
                string created = TmsStandIn.Click(form, "btnCreateOrder").Single();
                Assert.StartsWith("创建成功", created);
                Assert.Contains("\"order_id\":298804", created);

                string refused = TmsStandIn.Click(form, "btnCreateOrder").Single();
                Assert.Contains("\"ack\":\"false\"", refused);
                Assert.Contains("参考号已存在: A0009081", refused);
            }
        }
    }
}
