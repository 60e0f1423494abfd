// Part of stubs/TenderServers: stand-in for the upload server of 004 Talvebex.FileUpLoad (its WCF
// IUpLoadService over basicHttpBinding without security), which is not part of this program.
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using TenderServers.Talvebex;

namespace TenderServers.Talvebex
{
    /// <summary>The contract as Talvebex.FileUpLoad.Service.IUpLoadService has it on the wire.</summary>
    [ServiceContract(ConfigurationName = "Service.IUpLoadService")]
    public interface IUpLoadService
    {
        [OperationContract(Action = "http://tempuri.org/IUpLoadService/BeginUpLoad", ReplyAction = "http://tempuri.org/IUpLoadService/BeginUpLoadResponse")]
        UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath);

        [OperationContract(Action = "http://tempuri.org/IUpLoadService/UpLoad", ReplyAction = "http://tempuri.org/IUpLoadService/UpLoadResponse")]
        string UpLoad(byte[] bytes, string guid, string uppath);

        [OperationContract(Action = "http://tempuri.org/IUpLoadService/Abort", ReplyAction = "http://tempuri.org/IUpLoadService/AbortResponse")]
        string Abort(string guid, bool keepOn, string uppath);
    }

    [DataContract(Name = "UpLoadReadyInfo", Namespace = "http://schemas.datacontract.org/2004/07/Talvebex.FileUpLoad.Service")]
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
    /// Keeps each upload as &lt;folder&gt;/&lt;uppath&gt;/&lt;fileName&gt;: BeginUpLoad starts it (or, with
    /// keepOn, reports the bytes already held), UpLoad appends a piece, Abort forgets the guid
    /// (and drops the file unless keepOn).
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TalvebexUpLoadService : IUpLoadService
    {
        private readonly int _port;
        private readonly string _folder;
        private readonly ConcurrentDictionary<string, string> _files = new ConcurrentDictionary<string, string>();

        public TalvebexUpLoadService(int port, string folder)
        {
            _port = port;
            _folder = folder;
        }

        /// <summary>The address FileUpLoad is given.</summary>
        public string Url => "http://127.0.0.1:" + _port + "/UpLoadService";

        public TalvebexUpLoadService Start()
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IUpLoadService), binding, Url);
            host.Open();
            return this;
        }

        public UpLoadReadyInfo BeginUpLoad(string fileName, long fileLength, string guid, bool keepOn, string uppath)
        {
            string path = Path.Combine(_folder, (uppath ?? "").TrimStart('/', '\\'), Path.GetFileName(fileName));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            if (!keepOn || !File.Exists(path)) File.WriteAllBytes(path, new byte[0]);
            _files[guid] = path;
            return new UpLoadReadyInfo { Guid = guid, SavedFileName = Path.GetFileName(path), UploadedSize = new FileInfo(path).Length };
        }

        public string UpLoad(byte[] bytes, string guid, string uppath)
        {
            if (!_files.TryGetValue(guid, out string path)) return "";
            using (var fs = new FileStream(path, FileMode.Append)) fs.Write(bytes, 0, bytes.Length);
            return guid;
        }

        public string Abort(string guid, bool keepOn, string uppath)
        {
            if (_files.TryRemove(guid, out string path) && !keepOn) File.Delete(path);
            return guid;
        }
    }
}
