/*
 * Registers a process-wide server certificate check that accepts a TLS certificate only when there
 * are no SSL policy errors and writes the reason for any rejection to the console.
 */
using System;
using System.Net.Security;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace tenderApp.app_code
{
    public static class certUtil
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public static void SetCertificatePolicy()
        {
            // The callback is global to ServicePointManager, so it must be registered before the
            // requests it should cover.
            ServicePointManager.ServerCertificateValidationCallback
                    += RemoteCertificateValidate;
        }
        private static bool RemoteCertificateValidate(
       object sender, X509Certificate cert,
        X509Chain chain, SslPolicyErrors error)
        {
            if (error == SslPolicyErrors.None)
            {
                return true;
            }
            Console.WriteLine("Warning, certificate rejected: " + error);
            return false;
        }

    }
}
