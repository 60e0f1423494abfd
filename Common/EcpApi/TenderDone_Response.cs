/*
 * Holds a success value and a receipt_no, both strings. Both are null until assigned, and neither
 * is checked or parsed here.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDone_Response
    {
        private string _success;
        public string success
        {
            get { return _success; }
            set { _success = value; }
        }
        private string _receipt_no;
        public string receipt_no
        {
            get { return _receipt_no; }
            set { _receipt_no = value; }
        }
    }
}
