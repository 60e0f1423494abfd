/*
 * Holds an error as four strings: code and msg at the top level, with sub_code and sub_msg as a
 * second pair. Any of them may be null, since nothing here sets or checks them.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Error_Response
    {
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _msg;
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// Kept apart from code, so a caller can branch on either code independently.
        /// </summary>
        private string _sub_code;
        public string sub_code
        {
            get { return _sub_code; }
            set { _sub_code = value; }
        }
        private string _sub_msg;
        public string sub_msg
        {
            get { return _sub_msg; }
            set { _sub_msg = value; }
        }
    }
}
