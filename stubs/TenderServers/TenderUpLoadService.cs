// Part of stubs/TenderServers: stand-in for the platform's upload server that tenderApp's FileUpLoad
// sends bid files to (WCF IUpLoadService over basicHttpBinding with transport security, https),
// which is not part of this program.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using TenderServers.Tender;

namespace TenderServers.Tender
{
    /// <summary>The contract as tenderApp.UpLoadService.IUpLoadService has it on the wire (default actions: http://tempuri.org/IUpLoadService/&lt;Op&gt;).</summary>
    [ServiceContract(ConfigurationName = "UpLoadService.IUpLoadService")]
    public interface IUpLoadService
    {
        [OperationContract] UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath);
        [OperationContract] string UpLoad(byte[] bytes, string guid, string uppath);
        [OperationContract] string Abort(string guid, bool keepOn, string uppath);
        [OperationContract] void SaveClientUcount(string clientname, int ucount);
    }

    [DataContract(Name = "UpLoadReadyInfo", Namespace = "http://schemas.datacontract.org/2004/07/tenderWcfService.UpFileCode.Service")]
    public class UpLoadReadyInfo
    {
        [DataMember] public string Guid;
        [DataMember] public string SavedFileName;
        [DataMember] public long UploadedSize;
    }
}

namespace TenderServers
{
    /// <summary>
    /// Keeps the pieces as 004's stand-in does (&lt;folder&gt;/&lt;uppath&gt;/&lt;fileName&gt;) and the count
    /// of uploads each client reports running (SaveClientUcount), which checkServerBusy reads.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TenderUpLoadService : IUpLoadService
    {
        private readonly int _port;
        private readonly string _tls;
        private readonly TalvebexUpLoadService _files;
        private readonly ConcurrentDictionary<string, int> _counts = new ConcurrentDictionary<string, int>();

        /// <summary>tls: the folder of the server certificate (127.0.0.1.cer, made by makecert) and its key (127.0.0.1.pvk).</summary>
        public TenderUpLoadService(int port, string folder, string tls)
        {
            _port = port;
            _tls = tls;
            Folder = folder;
            _files = new TalvebexUpLoadService(port, folder);
        }

        public string Folder { get; }

        public string Url => "https://127.0.0.1:" + _port + "/UpLoadService";

        /// <summary>Uploads in progress, as the clients report them.</summary>
        public int Uploading => _counts.Values.Sum();

        public TenderUpLoadService Start()
        {
            // Mono's HttpListener takes an https port's certificate from where `httpcfg -add -port`
            // puts it: ~/.config/.mono/httplistener/<port>.cer and .pvk.
            if (Type.GetType("Mono.Runtime") != null)
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
                Directory.CreateDirectory(dir);
                foreach (var ext in new[] { ".cer", ".pvk" })
                    File.Copy(Path.Combine(_tls, "127.0.0.1" + ext), Path.Combine(dir, _port + ext), true);
            }
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IUpLoadService), binding, Url);
            host.Open();
            return this;
        }

        public UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath)
        {
            var ready = _files.BeginUpLoad(fileName, fileLength, guid, keepOn, uppath);
            return new UpLoadReadyInfo { Guid = ready.Guid, SavedFileName = ready.SavedFileName, UploadedSize = ready.UploadedSize };
        }

        public string UpLoad(byte[] bytes, string guid, string uppath) => _files.UpLoad(bytes, guid, uppath);

        public string Abort(string guid, bool keepOn, string uppath) => _files.Abort(guid, keepOn, uppath);

        public void SaveClientUcount(string clientname, int ucount) => _counts[clientname ?? ""] = ucount;
    }
}
