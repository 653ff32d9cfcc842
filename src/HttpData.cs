/*
 * Wraps one HttpWebRequest that shares the caller's cookie container and reads the whole response
 * body into a byte array. It then returns that body as decoded text or as a new in-memory stream.
 * Call Create first, set any timeouts next, then call Response; the text and stream getters have
 * data only after Response.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace tms_api_test
{
    public class HttpData
    {
        private HttpWebRequest m_Request;
        /// <summary>
        /// Null until Response succeeds. The getters use it without a check, so calling them
        /// earlier throws ArgumentNullException.
        /// </summary>
        private byte[] m_Response;

        public static HttpData Create(Uri uri, CookieContainer cookies)
        {
            HttpData hd = new HttpData();
            hd.m_Request = (HttpWebRequest)WebRequest.Create(uri);
            hd.m_Request.CookieContainer = cookies;
            return hd;
        }

        public int Timeout
        {
            get { return m_Request.Timeout; }
            set { m_Request.Timeout = value; }
        }

        public int ReadWriteTimeout
        {
            get { return m_Request.ReadWriteTimeout; }
            set { m_Request.ReadWriteTimeout = value; }
        }

        public void Response()
        {
            // GetResponse throws WebException when the request fails, and in that case m_Response
            // keeps its earlier value.
            using (WebResponse response = m_Request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                MemoryStream ms = new MemoryStream();
                stream.CopyTo(ms);
                m_Response = ms.ToArray();
            }
        }

        public string GetResponseText()
        {
            return GetResponseText("utf-8");
        }

        public string GetResponseText(string charset)
        {
            // GetEncoding throws ArgumentException for an unknown charset name.
            return Encoding.GetEncoding(charset).GetString(m_Response);
        }

        public MemoryStream GetResponseStream()
        {
            return new MemoryStream(m_Response);
        }
    }
}
