/*
 * Carries a file's name, bytes, length, offset and creation time. Because it is a DataContract,
 * only the five DataMember properties are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace FileServiceInterfaces.DataContracts
{
    [DataContract]
    public class FileInfo
    {
        private string _name;
        private long _length;
        private long _offset;
        private byte[] _data;
        private DateTime _createTime;

        [DataMember]
        public string Name { get => _name; set => _name = value; }

        [DataMember]
        public long Length { get => _length; set => _length = value; }

        [DataMember]
        public long Offset { get => _offset; set => _offset = value; }

        [DataMember]
        public byte[] Data { get => _data; set => _data = value; }

        [DataMember]
        public DateTime CreateTime { get => _createTime; set => _createTime = value; }
    }
}
