/*
 * Has the same shape as Attachment_RetStr, but the attachment response member is a plain string.
 * Its content is therefore held as raw text rather than as an Attachment_Response object.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Attachment_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_tender_attachment_response;
        public string ecp_api_tender_attachment_response
        {
            get { return _ecp_api_tender_attachment_response; }
            set { _ecp_api_tender_attachment_response = value; }
        }
       
    }
}
