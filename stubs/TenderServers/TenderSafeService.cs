// Part of stubs/TenderServers: stand-in for the platform's SZCASafeService (WCF ISZCASafeService over
// basicHttpBinding), which is not part of this program. It hands the work on to Common's SzcaTools,
// and so to the signing server that the appSettings szca.gm.* name.
using System.ServiceModel;
using Common.EcpApi.SZCASMCrypt;
using TenderServers.Tender;

namespace TenderServers.Tender
{
    /// <summary>The operations of tenderApp.SZCASafeService.ISZCASafeService that the program calls (default actions: http://tempuri.org/ISZCASafeService/&lt;Op&gt;).</summary>
    [ServiceContract(ConfigurationName = "SZCASafeService.ISZCASafeService")]
    public interface ISZCASafeService
    {
        [OperationContract] string getHashFileByP7SignedData(int algorithm, string signedData);
        [OperationContract] string validateCertificate(out int errorCode, int algorithm, string certData);
    }
}

namespace TenderServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TenderSafeService : ISZCASafeService
    {
        private readonly int _port;

        public TenderSafeService(int port)
        {
            _port = port;
        }

        public string Url => "http://127.0.0.1:" + _port + "/SZCASafeService";

        public TenderSafeService Start()
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(ISZCASafeService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Url);
            host.Open();
            return this;
        }

        /// <summary>The content signed inside the P7 (for the program, a file's digest in hex); "" when it does not verify.</summary>
        public string getHashFileByP7SignedData(int algorithm, string signedData)
        {
            try { return SzcaTools.SOF_VerifySignedDataByP7(algorithm, signedData); }
            catch { return ""; }
        }

        /// <summary>errorCode 0 when the signing server's CA issued the certificate; the message is the server's.</summary>
        public string validateCertificate(out int errorCode, int algorithm, string certData) =>
            SzcaTools.SOF_ValidateCertificate(algorithm, certData, out errorCode);
    }
}
