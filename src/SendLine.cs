using System.IO;
using System.Net;
using System.Text;

namespace CaptionService
{
    class SendLine
    {
        /// <summary>
        /// Posts msg as a URL-encoded form field, preceded by a line break, with token as the
        /// bearer credential. A post that fails, with a non-success status or no connection, is
        /// dropped as SendMail drops a failed mail, so an alert never stops the scan that sent it.
        /// </summary>
        public static void Send(string msg, string token)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create("https://notify-api.line.me/api/notify");
            webRequest.Method = "POST";
            webRequest.KeepAlive = true;
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Headers.Set("Authorization", "Bearer " + token);
            string postData = "";
            postData += "message=" + WebUtility.UrlEncode("\r\n" + msg);
            byte[] data = Encoding.UTF8.GetBytes(postData);

            try
            {
                using (var stream = webRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }

                var response = (HttpWebResponse)webRequest.GetResponse();
                response.Close();
            }
            catch (WebException)
            {
            }
        }
    }
}
