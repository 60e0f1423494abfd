/*
 * Bundles a sign string, a Currency_Response that carries the currency list, and a total_results
 * count that is kept as a string.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Currency_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private Currency_Response _ecp_api_config_currency_response;
        public Currency_Response ecp_api_config_currency_response
        {
            get { return _ecp_api_config_currency_response; }
            set { _ecp_api_config_currency_response = value; }
        }
        /// <summary>
        /// Stored as text, so any arithmetic or comparison first needs a parse step, and that step
        /// fails on null or non-numeric values.
        /// </summary>
        private string _total_results;
        public string total_results
        {
            get { return _total_results; }
            set { _total_results = value; }
        }
    }
}
