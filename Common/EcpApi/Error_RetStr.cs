/*
 * Declares app_Error, whose static error_response is one slot shared by every caller in the
 * process. It also declares Error_RetStr, which wraps one Error_Response per instance.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public static class app_Error
    {
        /// <summary>
        /// Starts as null. A value written here stays visible to every later reader until it is
        /// overwritten.
        /// </summary>
        public static Error_Response error_response=null;
        
    }
    public  class Error_RetStr
    {
        private Error_Response _error_response=null;
        /// <summary>
        /// 错误数据功能
        /// </summary>
        public Error_Response error_response
        {
            get { return _error_response; }
            set { _error_response = value; }
        }

    }
}
