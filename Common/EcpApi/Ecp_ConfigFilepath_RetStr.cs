/*
 * Wraps an Ecp_ConfigFilepath_Response together with a sign string. The nested settings object is
 * null until it is set, so reading address or port through it needs a null check first.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Ecp_ConfigFilepath_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private Ecp_ConfigFilepath_Response _ecp_api_config_filepath_response;
        public Ecp_ConfigFilepath_Response ecp_api_config_filepath_response
        {
            get { return _ecp_api_config_filepath_response; }
            set { _ecp_api_config_filepath_response = value; }
        }
    }
}
