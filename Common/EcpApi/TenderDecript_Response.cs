/*
 * Holds one success value as an unparsed string that is null until assigned.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecript_Response
    {
        private string _success;
        public string success
        {
            get { return _success; }
            set { _success = value; }
        }
    }
}
