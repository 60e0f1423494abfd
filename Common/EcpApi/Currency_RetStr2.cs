/*
 * Mirrors Currency_RetStr, except that the currency response member is a plain string. A caller
 * can keep that part unparsed while still reading sign and total_results.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Currency_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        /// <summary>
        /// Holds raw text rather than a Currency_Response, so turning it into the list needs a
        /// separate parse.
        /// </summary>
        private string _ecp_api_config_currency_response;
        public string ecp_api_config_currency_response
        {
            get { return _ecp_api_config_currency_response; }
            set { _ecp_api_config_currency_response = value; }
        }
        private string _total_results;
        public string total_results
        {
            get { return _total_results; }
            set { _total_results = value; }
        }
    }
}
