/*
 * Holds data-only result types for an update-config call: a sign string, the response kept as a
 * raw string, and a typed response object whose only member is a success string. Each property
 * just reads and writes its backing field with no checks, so members left unset stay null.
 */
namespace Common.EcpApi.Entity
{
    /// <summary>
    /// Has three independent members; nothing ties the string response to the typed one, so setting
    /// one leaves the other unchanged.
    /// </summary>
    public class BaseConfig_RetStr
    {
        private string _sign;
        private string _ecp_api_config_updateConfig_response;
        private BaseConfig_Response _ecp_api_config_updateConfig_response_debug;

        public string sign
        {
            get
            {
                return _sign;
            }

            set
            {
                _sign = value;
            }
        }

        public string ecp_api_config_updateConfig_response
        {
            get
            {
                return _ecp_api_config_updateConfig_response;
            }

            set
            {
                _ecp_api_config_updateConfig_response = value;
            }
        }

        public BaseConfig_Response ecp_api_config_updateConfig_response_debug
        {
            get
            {
                return _ecp_api_config_updateConfig_response_debug;
            }

            set
            {
                _ecp_api_config_updateConfig_response_debug = value;
            }
        }
    }

    /// <summary>
    /// Has the same three members, types and behaviour as BaseConfig_RetStr, so a change meant for
    /// both has to be made in each class.
    /// </summary>
    public class BaseConfig_RetStr2
    {
        private string _sign;
        private string _ecp_api_config_updateConfig_response;
        private BaseConfig_Response _ecp_api_config_updateConfig_response_debug;

        public string sign
        {
            get
            {
                return _sign;
            }

            set
            {
                _sign = value;
            }
        }

        public string ecp_api_config_updateConfig_response
        {
            get
            {
                return _ecp_api_config_updateConfig_response;
            }

            set
            {
                _ecp_api_config_updateConfig_response = value;
            }
        }

        public BaseConfig_Response ecp_api_config_updateConfig_response_debug
        {
            get
            {
                return _ecp_api_config_updateConfig_response_debug;
            }

            set
            {
                _ecp_api_config_updateConfig_response_debug = value;
            }
        }
    }

    public class BaseConfig_Response
    {
        /// <summary>
        /// Success is kept as a string, not a bool, so callers have to compare its text themselves.
        /// </summary>
        private string _success;

        public string success
        {
            get
            {
                return _success;
            }

            set
            {
                _success = value;
            }
        }
    }
}
