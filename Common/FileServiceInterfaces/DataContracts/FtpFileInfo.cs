/*
 * Describes a stored file for serialization: identity and hash fields, a long length and offset,
 * an encryption key, and six FTP connection settings. Every member is a DataMember property over a
 * private field with no checks. The serialized member names are the property names, mixed casing
 * included, so renaming one changes the contract.
 */
using System.Runtime.Serialization;

namespace FileServiceInterfaces.DataContracts
{
    [DataContract]
    public class FtpFileInfo
    {
        private string _tid;     //文件TID
        private string _name;    //文件名
        private string _fullPath;    //服务器上的文件路径
        private long _length;    //文件大小
        private string _hashBstr;    //文件hash
        private string _fileGuid;    //文件存储的guid

        /// <summary>
        /// Offset defaults to 0 when it is never set, which is the start of the file.
        /// </summary>
        private long _offset;    //分片开始位置

        private string _strskey;    //文件加密的密钥
        private string _ftpssl;    //配置信息1
        private string _ftpIP;    //配置信息2
        private string _ftpuser;    //配置信息3
        private string _ftppwd;    //配置信息4
        /// <summary>
        /// The port is a string, so any numeric parsing is left to whoever reads it.
        /// </summary>
        private string _ftpPort;    //配置信息5
        private string _ftppath;    //配置信息6


        [DataMember]
        public string tid { get => _tid; set => _tid = value; }

        [DataMember]
        public string Name { get => _name; set => _name = value; }

        [DataMember]
        public string FullPath { get => _fullPath; set => _fullPath = value; }

        [DataMember]
        public long Length { get => _length; set => _length = value; }

        [DataMember]
        public string HashBstr { get => _hashBstr; set => _hashBstr = value; }

        [DataMember]
        public string FileGuid { get => _fileGuid; set => _fileGuid = value; }

        [DataMember]
        public long Offset { get => _offset; set => _offset = value; }

        /// <summary>
        /// The key and the FTP password below are also DataMembers, so they are serialized with
        /// every instance.
        /// </summary>
        [DataMember]
        public string strskey { get => _strskey; set => _strskey = value; }

        [DataMember]
        public string ftpssl { get => _ftpssl; set => _ftpssl = value; }
        [DataMember]
        public string ftpIP { get => _ftpIP; set => _ftpIP = value; }
        [DataMember]
        public string ftpuser { get => _ftpuser; set => _ftpuser = value; }
        [DataMember]
        public string ftppwd { get => _ftppwd; set => _ftppwd = value; }
        [DataMember]
        public string ftpPort { get => _ftpPort; set => _ftpPort = value; }
        [DataMember]
        public string ftppath { get => _ftppath; set => _ftppath = value; }
    }
}
