/*
 * Holds one tender's history record as a set of string properties. It covers the project's
 * identity, the buyer, the open and stop times, the paths of the price, business and technology
 * files with their decrypted archive paths, and status and classification codes. Each public
 * property reads and writes its own private backing field with no check or conversion. So every
 * value starts null and stays exactly what a caller stored. Nothing ties fields together, so a
 * caller must keep a file path and its decrypted path consistent itself.
 */
namespace Common.EcpApi
{
    public class TenderHistoryModel
    {
        //建设单位名称
        private string _buyers_name;
        public string buyers_name
        {
            get { return _buyers_name; }
            set { _buyers_name = value; }
        }
        //商务文件路径
        private string _business_file;
        public string business_file
        {
            get { return _business_file; }
            set { _business_file = value; }
        }
        //商务文件解密后的压缩包路径
        private string _business_file_decrypt;
        public string business_file_decrypt
        {
            get { return _business_file_decrypt; }
            set { _business_file_decrypt = value; }
        }
        //开标时间
        private string _open_time;
        /// <summary>
        /// Times are kept as text, so ordering or comparing two records by time needs the caller to
        /// parse them first; the class fixes no format.
        /// </summary>
        public string open_time
        {
            get { return _open_time; }
            set { _open_time = value; }
        }
        //报价文件路径
        private string _price_file;
        public string price_file
        {
            get { return _price_file; }
            set { _price_file = value; }
        }
        //报价文件解密后的压缩包路径
        private string _price_file_decrypt;
        public string price_file_decrypt
        {
            get { return _price_file_decrypt; }
            set { _price_file_decrypt = value; }
        }
        //开标状态 0.准备开标，1.投标信息上传完毕，2.开标完成
        private string _status;
        /// <summary>
        /// The code is stored as text, so a check must compare strings: the integer 2, or " 2" with
        /// a space, will not equal "2".
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        //截至投标时间
        private string _stop_time;
        public string stop_time
        {
            get { return _stop_time; }
            set { _stop_time = value; }
        }
        //技术文件路径
        private string _technology_file;
        public string technology_file
        {
            get { return _technology_file; }
            set { _technology_file = value; }
        }
        //技术文件解密后的压缩路径
        private string _technology_file_decrypt;
        public string technology_file_decrypt
        {
            get { return _technology_file_decrypt; }
            set { _technology_file_decrypt = value; }
        }
        //项目名称
        private string _tender_name;
        public string tender_name
        {
            get { return _tender_name; }
            set { _tender_name = value; }
        }
        //项目编码
        private string _tender_no;
        public string tender_no
        {
            get { return _tender_no; }
            set { _tender_no = value; }
        }
        //专业 001:房屋建筑工程;002:市政工程;003:电力工程;004:公路工程;005;园林绿化工程;006:建筑装饰工程;007:建筑安装工程;008:建筑机电安装工程;010:地质勘查;011:环境工程;012:水利工程
        private string _section_code;
        /// <summary>
        /// Kept as a string so a code like "001" keeps its leading zeros; parsed as a number it
        /// would become 1 and no longer match the listed codes.
        /// </summary>
        public string section_code
        {
            get { return _section_code; }
            set { _section_code = value; }
        }
        //专业名称
        private string _section_name;
        public string section_name
        {
            get { return _section_name; }
            set { _section_name = value; }
        }
        //招投标系统标记 1 市招投标系统 2 省招投标系统 4 全国建设市场监管公共服务平台
        private string _tender_sys_flag;
        public string tender_sys_flag
        {
            get { return _tender_sys_flag; }
            set { _tender_sys_flag = value; }
        }
        //工程招标阶段
        private string _tender_status;
        public string tender_status
        {
            get { return _tender_status; }
            set { _tender_status = value; }
        }
        //加密类型
        private string _encryption;
        /// <summary>
        /// Accepts any text, since no values are listed for it here.
        /// </summary>
        public string encryption
        {
            get { return _encryption; }
            set { _encryption = value; }
        }
        //标段类型 1:'土建标段';2:'机电设备';3:'装修标段';4:'室外工程';5:'其他'
        private string _type;
        /// <summary>
        /// Holds the listed digit as text, for example "3" rather than 3, so comparisons must use
        /// the string form.
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        //项目编号全路径
        private string _tender_noAll;
        /// <summary>
        /// The full-path values sit beside the plain tender_no, tender_name and buyers_name and are
        /// set on their own; assigning one never updates its partner.
        /// </summary>
        public string tender_noAll
        {
            get { return _tender_noAll; }
            set { _tender_noAll = value; }
        }
        //项目名称全路径
        private string _tender_nameAll;
        public string tender_nameAll
        {
            get { return _tender_nameAll; }
            set { _tender_nameAll = value; }
        }
        //项目法人全路径
        private string _buyers_nameAll;
        public string buyers_nameAll
        {
            get { return _buyers_nameAll; }
            set { _buyers_nameAll = value; }
        }

    
    }
}
