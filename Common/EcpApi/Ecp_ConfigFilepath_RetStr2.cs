/*
 * Matches Ecp_ConfigFilepath_RetStr but keeps the filepath response member as a plain string, so
 * its settings must be parsed separately before use.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Ecp_ConfigFilepath_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_config_filepath_response;
        public string ecp_api_config_filepath_response
        {
            get { return _ecp_api_config_filepath_response; }
            set { _ecp_api_config_filepath_response = value; }
        }
    }
}
