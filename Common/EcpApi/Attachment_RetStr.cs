/*
 * Pairs a sign string with an Attachment_Response. The nested object stays null until it is
 * assigned, so a reader must check it before reading success.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Attachment_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private Attachment_Response _ecp_api_tender_attachment_response;
        public Attachment_Response ecp_api_tender_attachment_response
        {
            get { return _ecp_api_tender_attachment_response; }
            set { _ecp_api_tender_attachment_response = value; }
        }
       
    }
}
