using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace Common.EcpApi
{
    /// <summary>
    /// The parameters of one platform API request, kept sorted by name. Values are sent as set:
    /// callers URL-encode what needs it.
    /// </summary>
    public class Data
    {
        private readonly SortedDictionary<string, object> m_values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        /// <summary>
        /// 签名：除 sign 外的参数按名称排序，以 URL 解码后的值拼成 k=v&amp;…，再接 &amp;key=Config.aes_key，
        /// 取 UTF-8 的 MD5 大写十六进制。解码后的值即服务端收到的值，与传输时的转义无关。
        /// </summary>
        public string MakeSign()
        {
            string str = string.Join("&", m_values.Where(p => p.Key != "sign").Select(p => p.Key + "=" + HttpUtility.UrlDecode(Convert.ToString(p.Value)))) + "&key=" + Config.aes_key;
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(str))).Replace("-", "");
            }
        }

        /// <summary>
        /// The query string k=v&amp;… of every parameter, sign included.
        /// </summary>
        public string ToUrl()
        {
            return string.Join("&", m_values.Select(p => p.Key + "=" + p.Value));
        }
    }
}
