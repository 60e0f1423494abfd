/*
 * Carries a tender's open-bid data: the history-style fields plus flags for which files must be
 * opened, bid terms such as bond, validity and delivery, signature subjects, opening progress, and
 * a list of customer-defined key-value entries. The constructor presets three fields, and all
 * others are null until set. Every property passes straight through to its backing field with no
 * validation. The class shares many property names with TenderHistoryModel but no base type, so
 * moving data between the two means copying each property.
 */
using System.Collections.Generic;

namespace Common.EcpApi
{
    public class TenderModel
    {
        /// <summary>
        /// tender_sys_flag and section_code start as empty strings rather than null, so calls such
        /// as Length or Equals on them do not throw until a caller assigns null. tender_status
        /// starts as "2". An object initializer runs after this constructor, so any value it sets
        /// replaces these defaults.
        /// </summary>
        public TenderModel()
        {
            this.tender_sys_flag = "";
            this.tender_status = "2";
            this.section_code = "";
        }
        //开标时间
        private string _open_time;
        public string open_time
        {
            get { return _open_time; }
            set { _open_time = value; }
        }
        //开标状态 0.准备开标，1.投标信息上传完毕，2.开标完成
        private string _status;
        /// <summary>
        /// Stored as text like the history record's status, so "2" and the integer 2 are not
        /// interchangeable.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        //截至投票时间
        private string _stop_time;
        public string stop_time
        {
            get { return _stop_time; }
            set { _stop_time = value; }
        }
        //工程名称
        private string _tender_name;
        public string tender_name
        {
            get { return _tender_name; }
            set { _tender_name = value; }
        }
        //工程编码
        private string _tender_no;
        public string tender_no
        {
            get { return _tender_no; }
            set { _tender_no = value; }
        }
        //招标人
        private string _buyers_name;
        public string buyers_name
        {
            get { return _buyers_name; }
            set { _buyers_name = value; }
        }
        //加密类型
        private string _encryption;
        public string encryption
        {
            get { return _encryption; }
            set { _encryption = value; }
        }
        //标段类型
        private string _type;
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        //价格文件路径 不必输
        private string _price_file;
        /// <summary>
        /// Marked as not required, so readers must expect null or empty here; the same holds for
        /// price_file_decrypt.
        /// </summary>
        public string price_file
        {
            get { return _price_file; }
            set { _price_file = value; }
        }

        //必须开价
        private string _price_file_required;
        /// <summary>
        /// The three required flags are strings, not bools, so the class stores whatever text is
        /// given and a reader must compare against the exact text the caller uses for yes.
        /// </summary>
        public string price_file_required
        {
            get { return _price_file_required; }
            set { _price_file_required = value; }
        }
        //必须开技术
        private string _technology_file_required;
        public string technology_file_required
        {
            get { return _technology_file_required; }
            set { _technology_file_required = value; }
        }
        //必须开商务
        private string _business_file_required;
        public string business_file_required
        {
            get { return _business_file_required; }
            set { _business_file_required = value; }
        }

        //技术文件路径
        private string _technology_file;
        /// <summary>
        /// Unlike price_file, the technology and business paths carry no optional note, yet nothing
        /// here enforces a value; they are null until set.
        /// </summary>
        public string technology_file
        {
            get { return _technology_file; }
            set { _technology_file = value; }
        }
        //商务文件路径
        private string _business_file;
        public string business_file
        {
            get { return _business_file; }
            set { _business_file = value; }
        }

        //价格文件解密后的压缩路径 不必输
        private string _price_file_decrypt;
        public string price_file_decrypt
        {
            get { return _price_file_decrypt; }
            set { _price_file_decrypt = value; }
        }
        //技术文件解密后的压缩路径
        private string _technology_file_decrypt;
        public string technology_file_decrypt
        {
            get { return _technology_file_decrypt; }
            set { _technology_file_decrypt = value; }
        }
        //商务文件解密后的压缩包路径
        private string _business_file_decrypt;
        public string business_file_decrypt
        {
            get { return _business_file_decrypt; }
            set { _business_file_decrypt = value; }
        }

        //专业 001:房屋建筑工程;002:市政工程;003:电力工程;004:公路工程;005;园林绿化工程;006:建筑装饰工程;007:建筑安装工程;008:建筑机电安装工程;010:地质勘查;011:环境工程;012:水利工程
        private string _section_code;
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

        //标书开签签名
        private string _singfield;
        /// <summary>
        /// A single string holds the opening signature, with no structure imposed by the class.
        /// </summary>
        public string singfield
        {
            get { return _singfield; }
            set { _singfield = value; }
        }
        //标书对照格式
        private string _changbiao_format;
        public string changbiao_format
        {
            get { return _changbiao_format; }
            set { _changbiao_format = value; }
        }
        //项目经理
        private string _manager;
        public string manager
        {
            get { return _manager; }
            set { _manager = value; }
        }

        //质量目标
        private string _qualitygoal;
        public string qualitygoal
        {
            get { return _qualitygoal; }
            set { _qualitygoal = value; }
        }
        //投标保证金
        private string _bidbond;
        /// <summary>
        /// The bond is text, so arithmetic needs parsing first; for example "5000.00" must become a
        /// decimal before it can be added or compared.
        /// </summary>
        public string bidbond
        {
            get { return _bidbond; }
            set { _bidbond = value; }
        }
        //投标有效期
        private string _timelimit;
        /// <summary>
        /// Validity period, delivery date and service period are all free text; a value such as
        /// "90" and "90 days" are both accepted unchanged.
        /// </summary>
        public string timelimit
        {
            get { return _timelimit; }
            set { _timelimit = value; }
        }
        //交货日期
        private string _dateofdelivery;
        public string dateofdelivery
        {
            get { return _dateofdelivery; }
            set { _dateofdelivery = value; }
        }
        //服务期限
        private string _serviceperiod;
        public string serviceperiod
        {
            get { return _serviceperiod; }
            set { _serviceperiod = value; }
        }

        //施工者签字
        private string _singsubject1;
        /// <summary>
        /// The three signature subjects are separate fields with no order or link between them, and
        /// any of them may be null while the others are set.
        /// </summary>
        public string singsubject1
        {
            get { return _singsubject1; }
            set { _singsubject1 = value; }
        }
        //法定代表人或其委托代理人的签字
        private string _singsubject2;
        public string singsubject2
        {
            get { return _singsubject2; }
            set { _singsubject2 = value; }
        }
        //投标人签字
        private string _singsubject3;
        public string singsubject3
        {
            get { return _singsubject3; }
            set { _singsubject3 = value; }
        }

        //已开标的类型
        private string _tendertipes;
        public string tendertipes
        {
            get { return _tendertipes; }
            set { _tendertipes = value; }
        }

        //是否已经开价
        private string _isOpenPrice;
        /// <summary>
        /// A text flag like the required flags, so the reader decides which string means the price
        /// has been opened.
        /// </summary>
        public string isOpenPrice
        {
            get { return _isOpenPrice; }
            set { _isOpenPrice = value; }
        }

        //项目编号全路径
        private string _tender_noAll;
        /// <summary>
        /// These full-path values are independent of tender_no, tender_name and buyers_name;
        /// setting one leaves the other as it was.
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

        //一客户自定义的字段
        List<Dictionary<string, string>> _text;
        /// <summary>
        /// The backing field has no access modifier and is therefore private by default. The list
        /// starts null, not empty, so a caller must create it before adding entries. Each entry is
        /// a dictionary from string keys to string values. The getter hands back the stored list
        /// itself, so entries added through it show up in the model.
        /// </summary>
        public List<Dictionary<string, string>> text
        {
            get { return _text; }
            set { _text = value; }

        }
    }
}
