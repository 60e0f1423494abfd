/*
 * Holds one success value as a string that is never parsed or checked here.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Attachment_Response
    {
        private string _success;
        public string success
        {
            get { return _success; }
            set { _success = value; }
        }
    }
}
