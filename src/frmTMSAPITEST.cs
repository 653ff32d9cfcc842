/*
 * A Windows Forms test harness for a remote order and label HTTP service. When the form loads, it
 * fills the product and label-format combo boxes from JSON arrays returned by the server. Each
 * button then runs one scripted call with fixed ids: create an order, or fetch a label PDF and
 * save it under a local temp folder. GET calls go through HttpData built on the one shared
 * CookieContainer, while PostMethod builds its own WebRequest without that container. Printing a
 * chosen label reads back the DataTable that LoadPrintFormatList bound to cobLabelList, so it
 * depends on that load having succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Newtonsoft.Json;
using System.IO;
using System.Text;
using System.Web;

namespace tms_api_test
{
    public class frmTMSAPITEST : Form
    {
        private System.Windows.Forms.Button btnCreateOrder;
        private System.Windows.Forms.Button btnLabel10_10;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.ComboBox cobLabelList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cobProductList;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Base address for the relative endpoints; the label PDF handlers put their full host and
        /// port inline instead.
        /// </summary>
        string m_strURL = "http://www.tms-api.example:8082";
        /// <summary>
        /// One container for the life of the form, handed to every HttpData call so cookies set by
        /// one response go with later requests.
        /// </summary>
        System.Net.CookieContainer cookiecontainer = new System.Net.CookieContainer();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Milliseconds: 99999 ms is 1 ms under 100 s.
        /// </summary>
        private static int m_Timeout = 99999;//http请求时间修改为100秒//
        public frmTMSAPITEST()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each loader catches its own exceptions, so if the product list fails the format list is
        /// still requested.
        /// </summary>
        private void frmTMSAPITEST_Load(object sender, EventArgs e)
        {
            LoadProductList();
            LoadPrintFormatList();
        }
        private void LoadProductList()
        {
            try
            {
                string strUrl = m_strURL + "/getProductList.htm";
                HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
                hd.Timeout = m_Timeout;
                hd.ReadWriteTimeout = m_Timeout;
                // Every request in this form calls Response before reading the text or stream.
                hd.Response();

                string strRet = hd.GetResponseText();
                // Json.NET turns a JSON array of objects into a DataTable with one column per
                // property, so the server must return product_id and product_shortname fields for
                // the member bindings below.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(strRet);
                cobProductList.DataSource = dt;
                cobProductList.ValueMember = "product_id";
                cobProductList.DisplayMember = "product_shortname";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The DataTable bound here stays as the combo's DataSource, and btnPrintLabel_Click later
        /// reads its format_path and print_type columns.
        /// </summary>
        private void LoadPrintFormatList()
        {
            try
            {
                string strUrl = m_strURL + "/selectLabelType.htm";
                HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
                hd.Timeout = m_Timeout;
                hd.ReadWriteTimeout = m_Timeout;
                hd.Response();

                string strRet = hd.GetResponseText();
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(strRet);
                cobLabelList.DataSource = dt;
                cobLabelList.ValueMember = "format_id";
                cobLabelList.DisplayMember = "format_name";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Two requests in order: the auth GET through HttpData, then the order POST through
        /// PostMethod.
        /// </summary>
        private void btnCreateOrder_Click(object sender, EventArgs e)
        {
            try
            {
                //1、取得身份认证信息 
               string strUrl = m_strURL + "/selectAuth.htm?username=ADMIN&password=YOUR_PASSWORD";
               HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
               hd.Timeout = m_Timeout;
               hd.Response();
   
               string strRet = hd.GetResponseText("utf-8");   
   
                string strCustomerid = "16421";
                string strUserid = "12881";
                string strProductid = "1881";

                // The body is one form field, "param", whose value is raw JSON built by
                // concatenation. Any id spliced in must contain no double quote or backslash, or
                // the JSON breaks.
                string strParam = "param={\"buyerid\":\"\",\"order_customerinvoicecode\":\"A0009081\",\"order_serveinvoicecode\":\"\",\"product_id\":\"" + strProductid
                    + "\",\"trade_type\":\"ZYXT\",\"country\":\"US\",\"consignee_city\":\"Sampletown\",\"consignee_telephone\":\"15550100000\",\"consignee_name\":\"John Sample\",\"consignee_postcode\":\"00000\",\"consignee_state\":\"California\",\"consignee_address\":\"1 Sample Street Sampletown California United States\",\"customer_id\":\"" + strCustomerid
                    + "\",\"customer_userid\":\"" + strUserid
                    + "\",\"orderInvoiceParam\":[{\"invoice_amount\":\"11.00\",\"sku\":\"Strap Buckle 表带  Isssss\",\"invoice_title\":\"Strap Buckle Issssss\",\"invoice_pcs\":\"1\",\"invoice_weight\":\"2\"}]}";
                strUrl = m_strURL + "/createOrderApi.htm";
               strRet = PostMethod(strUrl, strParam);
                // The reply is URL-decoded before the text check and display.
                strRet = HttpUtility.UrlDecode(strRet);


                // A literal substring test: only the exact text "ack":"false" with no spaces
                // counts as failure. Any other reply is reported as a success, including the empty
                // string PostMethod can return.
                if (strRet.IndexOf("\"ack\":\"false\"") != -1)
                {
                    MessageBox.Show(strRet);
                }
                else
                {
                    MessageBox.Show("创建成功," + strRet);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }      


        /// <summary>
        /// Sends strParam as a UTF-8 form-urlencoded POST and returns the whole response text, or
        /// "" when the check at the end matches.
        /// </summary>
        public string PostMethod(string strUrl, string strParam)
        {
            try
            {

                // Every '&' becomes ',', so the body never splits into more form fields; for
                // example "a&b" is sent as "a,b".
                strParam = strParam.Replace('&', ','); 

                WebRequest request = WebRequest.Create(strUrl);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] data = System.Text.Encoding.UTF8.GetBytes(strParam);
                // ContentLength counts bytes, not characters; each Chinese character in the sku
                // takes 3 bytes in UTF-8.
                request.ContentLength = data.Length;
                System.IO.Stream requestStream = request.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                requestStream.Close();
                WebResponse webResponse = request.GetResponse();
                Stream myResponseStream = webResponse.GetResponseStream();
                string line = "";
                string result = "";
                StreamReader sr = new StreamReader(myResponseStream, Encoding.GetEncoding("UTF-8"));
                while ((line = sr.ReadLine()) != null)
                {
                    // Each line is re-ended with CRLF whatever the server used, so any non-empty
                    // result ends in "\r\n".
                    result += line + "\r\n"; 
                }
                // The length test guards Substring(8, 1). A 5-character reply skips the check and
                // is returned; a reply whose 9th character is a double quote comes back as "".
                if(result.Length > 8 && result.Substring(8, 1) == "\"")
                {
                    sr.Close();
                    result = "";				
                }
                else
                {
                    sr.Close();
                }             
                return result;
            }
            catch (Exception ex)
            {
                // The caller's catch shows the message.
                throw ex;
            }

        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects an empty or whitespace-only combo text before the selected value is
                // used.
                if (cobLabelList.Text.Trim().Length < 1)
                {
                    MessageBox.Show("请选择打印格式");
                    return;
                }
              

                string strFormatID = cobLabelList.SelectedValue.ToString();
                //根据格式挑选path
                DataTable dt = cobLabelList.DataSource as DataTable;
                // Single quotes are doubled so the id stays one DataTable filter literal, e.g. O'B
                // becomes 'O''B'. If no row matches, drs[0] throws and the catch shows the
                // message.
                DataRow[] drs = dt.Select("format_id='" + strFormatID.Replace("'", "''") + "'");

                string strorderid = "298803";

                // The format path and print type come from the matched row and are appended to the
                // URL without escaping.
                string strUrl = "http://www.tms-api.example:8089/order/FastRpt/PDF_NEW.aspx?Format=" + drs[0]["format_path"].ToString() + "&PrintType=" + drs[0]["print_type"].ToString() + "&order_id=" + strorderid;
                HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
                hd.Timeout = m_Timeout;
                hd.Response();

                // ToArray copies the whole buffer whatever the stream position is.
                MemoryStream stream = hd.GetResponseStream();

                string strPath = "C:\\TEMP\\1.PDF";
                // FileMode.Create truncates an existing file; if the folder is missing, the
                // exception goes to the catch.
                FileStream fs = new FileStream(strPath, FileMode.Create);
                BinaryWriter w = new BinaryWriter(fs);
                w.Write(stream.ToArray());
                fs.Close();
                stream.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btnLabel10_10_Click(object sender, EventArgs e)
        {
            try
            {
                // Both order ids travel in one comma-separated parameter, so one request returns
                // one PDF.
                string strOrderids = "298803,298801";

                string strUrl = "http://www.tms-api.example:8089/order/FastRpt/PDF_NEW.aspx?PrintType=lab10_10&order_id=" + strOrderids;
                HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
                hd.Timeout = m_Timeout;
                hd.Response();

                MemoryStream stream = hd.GetResponseStream();

                string strPath = "C:\\TEMP\\1.PDF";
                // File.Delete does not throw when the file is absent. Deleting first makes
                // OpenOrCreate start from an empty file, so no bytes from an older, longer PDF
                // remain.
                File.Delete(strPath);
                FileStream fs = new FileStream(strPath, FileMode.OpenOrCreate);
                BinaryWriter w = new BinaryWriter(fs);
                w.Write(stream.ToArray());
                fs.Close();
                stream.Close();
                MessageBox.Show("处理完成");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string strorderid = "298803";

                // The reply text is treated as a download URL.
                string strUrl = m_strURL + "/getEUBPrintPath.htm?order_id=" + strorderid;
                HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
                hd.Timeout = m_Timeout;
                hd.Response();
                string strRet = hd.GetResponseText("utf-8");

                if (strRet.Length > 0)
                {
                    WebClient client = new WebClient(); 
                    // NUL characters are stripped after the length test, so a reply made only of
                    // NULs becomes "", and new Uri throws into the catch.
                    strRet = strRet.Replace("\0", "");
                    // DownloadFile overwrites any existing file at that path.
                    client.DownloadFile(new Uri(strRet), "c:\\temp\\111..pdf");
            
                }
                MessageBox.Show("处理完成");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string strorderid = "298803";

                // The same flow as button1_Click, with format=A4 added to the query.
                string strUrl = m_strURL + "/getEUBPrintPath.htm?&format=A4&order_id=" + strorderid;
                HttpData hd = HttpData.Create(new Uri(strUrl), cookiecontainer);
                hd.Timeout = m_Timeout;
                hd.Response();
                string strRet = hd.GetResponseText("utf-8");

                if (strRet.Length > 0)
                {
                    WebClient client = new WebClient();
                    strRet = strRet.Replace("\0", "");
                    client.DownloadFile(new Uri(strRet), "c:\\temp\\111..pdf");

                }
                MessageBox.Show("处理完成");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void query_code()
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string strTemp = System.IO.File.ReadAllText("c:\\temp\\8.txt");


            strTemp = HttpUtility.UrlDecode(strTemp);
        }

        /// <summary>
        /// Child controls are disposed by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, then wires the Click handlers and the Load handler that
        /// triggers both list loads; SuspendLayout and ResumeLayout batch the layout work.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCreateOrder = new System.Windows.Forms.Button();
            this.btnLabel10_10 = new System.Windows.Forms.Button();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.cobLabelList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cobProductList = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCreateOrder
            // 
            this.btnCreateOrder.Location = new System.Drawing.Point(407, 11);
            this.btnCreateOrder.Name = "btnCreateOrder";
            this.btnCreateOrder.Size = new System.Drawing.Size(93, 23);
            this.btnCreateOrder.TabIndex = 0;
            this.btnCreateOrder.Text = "创建订单";
            this.btnCreateOrder.UseVisualStyleBackColor = true;
            this.btnCreateOrder.Click += new System.EventHandler(this.btnCreateOrder_Click);
            // 
            // btnLabel10_10
            // 
            this.btnLabel10_10.Location = new System.Drawing.Point(384, 57);
            this.btnLabel10_10.Name = "btnLabel10_10";
            this.btnLabel10_10.Size = new System.Drawing.Size(117, 23);
            this.btnLabel10_10.TabIndex = 1;
            this.btnLabel10_10.Text = "一键打印10*10";
            this.btnLabel10_10.UseVisualStyleBackColor = true;
            this.btnLabel10_10.Click += new System.EventHandler(this.btnLabel10_10_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(267, 57);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(111, 23);
            this.btnPrintLabel.TabIndex = 2;
            this.btnPrintLabel.Text = "打印指定标签";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // cobLabelList
            // 
            this.cobLabelList.FormattingEnabled = true;
            this.cobLabelList.Location = new System.Drawing.Point(101, 60);
            this.cobLabelList.Name = "cobLabelList";
            this.cobLabelList.Size = new System.Drawing.Size(160, 20);
            this.cobLabelList.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "标签类型";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "产品列表";
            // 
            // cobProductList
            // 
            this.cobProductList.FormattingEnabled = true;
            this.cobProductList.Location = new System.Drawing.Point(77, 12);
            this.cobProductList.Name = "cobProductList";
            this.cobProductList.Size = new System.Drawing.Size(296, 20);
            this.cobProductList.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(507, 57);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "E邮宝10*10不干胶打印";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(653, 57);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(156, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "打印E邮宝E特快A4";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmTMSAPITEST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 358);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cobProductList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cobLabelList);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnLabel10_10);
            this.Controls.Add(this.btnCreateOrder);
            this.Name = "frmTMSAPITEST";
            this.Text = "华磊物流通API测试";
            this.Load += new System.EventHandler(this.frmTMSAPITEST_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
