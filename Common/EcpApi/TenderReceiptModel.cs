/*
 * Records a bid submission receipt for one tender and supplier. It holds the receipt and tender
 * identifiers, the agent, the status and the creation time, and for each of the price, business
 * and technology files its path, size and submission time. All values are strings in private
 * backing fields, read and written without checks, so each stays null until set.
 */
namespace Common.EcpApi
{
    public class TenderReceiptModel
    {
        //回执单编号
        private string _receipt_no;
        public string receipt_no
        {
            get { return _receipt_no; }
            set { _receipt_no = value; }
        }
        //工程项目编号
        private string _tender_no;
        public string tender_no
        {
            get { return _tender_no; }
            set { _tender_no = value; }
        }
        //工程名称
        private string _tender_name;
        public string tender_name
        {
            get { return _tender_name; }
            set { _tender_name = value; }
        }
        //供应商
        private string _suplier_name;
        public string suplier_name
        {
            get { return _suplier_name; }
            set { _suplier_name = value; }
        }
        //投标状态 init 验证成功后的状态，commit 提交成功后的状态
        private string _status;
        /// <summary>
        /// Compared as text, so "Init" or "INIT" will not equal "init" under ordinary string
        /// equality.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        //回执单创建时间
        private string _create_time;
        public string create_time
        {
            get { return _create_time; }
            set { _create_time = value; }
        }
        //商务文件路径
        private string _business_file;
        public string business_file
        {
            get { return _business_file; }
            set { _business_file = value; }
        }
        //技术文件路径
        private string _technology_file;
        public string technology_file
        {
            get { return _technology_file; }
            set { _technology_file = value; }
        }
        //报价文件路径
        private string _price_file;
        public string price_file
        {
            get { return _price_file; }
            set { _price_file = value; }
        }
        //报价文件大小（字节）
        private string _price_file_size;
        /// <summary>
        /// Sizes are byte counts kept as text; parse them to long, since a 3000000000-byte file
        /// exceeds int.MaxValue (2147483647) and int.Parse would throw an OverflowException.
        /// </summary>
        public string price_file_size
        {
            get { return _price_file_size; }
            set { _price_file_size = value; }
        }
        //商务文件大小（字节）
        private string _business_file_size;
        public string business_file_size
        {
            get { return _business_file_size; }
            set { _business_file_size = value; }
        }
        //技术文件大小（字节）
        private string _technology_file_size;
        public string technology_file_size
        {
            get { return _technology_file_size; }
            set { _technology_file_size = value; }
        }
        //报价文件提交时间
        private string _price_file_time;
        /// <summary>
        /// Each file's submission time is separate from create_time and from the other files'
        /// times, so they can differ, and a null time may sit beside a set path without error.
        /// </summary>
        public string price_file_time
        {
            get { return _price_file_time; }
            set { _price_file_time = value; }
        }
        //商务文件提交时间
        private string _business_file_time;
        public string business_file_time
        {
            get { return _business_file_time; }
            set { _business_file_time = value; }
        }
        //技术文件提交时间
        private string _technology_file_time;
        public string technology_file_time
        {
            get { return _technology_file_time; }
            set { _technology_file_time = value; }
        }

        //代理公司名称
        private string _agent_name;
        public string agent_name
        {
            get { return _agent_name; }
            set { _agent_name = value; }
        }
    }
}
