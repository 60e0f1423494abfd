/*
 * A plain data holder for one file: each property reads and writes its own private field with no
 * checks or conversion, so string properties start as null and TbId as 0 until set.
 */
namespace Common.Fastdfs
{
   public class FastdfsModel
    {
       //传过来oa账户信息
        private string ecp_session_field;
        public string ecp_session
        {
            get { return ecp_session_field; }
            set { ecp_session_field = value; }
        } 
        
        private long tbIdField;
        public long TbId
        {
            get { return tbIdField; }
            set { tbIdField = value; }
        }
       

        private string encfilePathField;
        public string EncfilePath
        {
            get { return encfilePathField; }
            set { encfilePathField = value; } 
        }

        private string decfilePathField;
        public string DecfilePath
        {
            get { return decfilePathField; }
            set { decfilePathField = value; }
        }

        private string fileTypeField;
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType
        {
            get { return fileTypeField; }
            set { fileTypeField = value; }
        }

        private string decfileExtField;
        public string DecfileExt
        {
            get { return decfileExtField; }
            set { decfileExtField = value; }
        } 
        /// <summary>
        /// Accepts any value, including null or an empty path; nothing here checks that it has the
        /// group-and-segments form that FastdfsUpload.downloadFile splits.
        /// </summary>
        private string fastdfsPathField;
        //数据库中返回的加密路径（fastdfs模式下）
        public string FastdfsPath
        {
            get { return fastdfsPathField; }
            set { fastdfsPathField = value; }
        }
    }



}
