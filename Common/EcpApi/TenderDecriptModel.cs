/*
 * Holds the values of one tender record as a mutable data carrier: each public property reads and
 * writes its own private backing field, with no validation, conversion or cross-field logic.
 * Callers fill an instance by setting properties in any order and read them back later; no state
 * is shared between instances and no call order is required. A new instance has every string
 * property null and tender_status at 0 until set.
 */
namespace Common.EcpApi
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so every value is assigned after
    /// construction and a partly filled instance is never rejected here.
    /// </summary>
    public class TenderDecriptModel
    {
        /// <summary>
        /// Each file field has a separate _decrypt field; setting one never changes the other, so
        /// code that fills one must fill its matching partner itself.
        /// </summary>
        private string _business_file;
        private string _business_file_decrypt;
        /// <summary>
        /// Times are kept as raw strings: nothing parses them or checks that _open_time comes
        /// before _stop_time, so an empty or malformed value is stored and returned unchanged.
        /// </summary>
        private string _open_time;
        private string _price_file;
        private string _price_file_decrypt;
        /// <summary>
        /// _status is a string and _tender_status an int, and they are not kept in step, so
        /// updating one leaves the other as it was.
        /// </summary>
        private string _status;
        private string _stop_time;
        private string _technology_file;
        private string _technology_file_decrypt;
        private string _textstate;
        private string _tender_name;
        private string _tender_no;
        private string _buyers_name;
        private string _encryption;
        private string _type;
        /// <summary>
        /// The three _required fields are strings rather than bools, so their meaning rests on
        /// whatever text the caller stores; no value is interpreted or defaulted here.
        /// </summary>
        private string _price_file_required;
        private string _technology_file_required;
        private string _business_file_required;
        private string _section_code;
        private string _section_name;
        /// <summary>
        /// The three ...All fields are stored independently of _tender_no, _tender_name and
        /// _buyers_name; assigning one side never updates the other.
        /// </summary>
        private string _tender_noAll;
        private string _tender_nameAll;
        private string _buyers_nameAll;
        /// <summary>
        /// The only value-type field, so it reads 0 rather than null when never set, and any int,
        /// negative ones included, is accepted.
        /// </summary>
        private int _tender_status;
        /// <summary>
        /// Like every property below, the getter returns the backing field as is and the setter
        /// overwrites it, so null, empty or repeated assignments are taken silently.
        /// </summary>
        public string buyers_name
        {
            get
            {
                return this._buyers_name;
            }
            set
            {
                this._buyers_name = value;
            }
        }
        public string business_file
        {
            get
            {
                return this._business_file;
            }
            set
            {
                this._business_file = value;
            }
        }
        /// <summary>
        /// Returns only what a caller stored; no decryption happens in this getter.
        /// </summary>
        public string business_file_decrypt
        {
            get
            {
                return this._business_file_decrypt;
            }
            set
            {
                this._business_file_decrypt = value;
            }
        }
        public string open_time
        {
            get
            {
                return this._open_time;
            }
            set
            {
                this._open_time = value;
            }
        }
        public string price_file
        {
            get
            {
                return this._price_file;
            }
            set
            {
                this._price_file = value;
            }
        }
        public string price_file_decrypt
        {
            get
            {
                return this._price_file_decrypt;
            }
            set
            {
                this._price_file_decrypt = value;
            }
        }
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        public string stop_time
        {
            get
            {
                return this._stop_time;
            }
            set
            {
                this._stop_time = value;
            }
        }
        public string technology_file
        {
            get
            {
                return this._technology_file;
            }
            set
            {
                this._technology_file = value;
            }
        }
        public string technology_file_decrypt
        {
            get
            {
                return this._technology_file_decrypt;
            }
            set
            {
                this._technology_file_decrypt = value;
            }
        }
        public string tender_name
        {
            get
            {
                return this._tender_name;
            }
            set
            {
                this._tender_name = value;
            }
        }
        public string tender_no
        {
            get
            {
                return this._tender_no;
            }
            set
            {
                this._tender_no = value;
            }
        }
        public string textstate
        {
            get
            {
                return this._textstate;
            }
            set
            {
                this._textstate = value;
            }
        }
        public string encryption
        {
            get
            {
                return this._encryption;
            }
            set
            {
                this._encryption = value;
            }
        }
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        public string price_file_required
        {
            get
            {
                return this._price_file_required;
            }
            set
            {
                this._price_file_required = value;
            }
        }
        public string technology_file_required
        {
            get
            {
                return this._technology_file_required;
            }
            set
            {
                this._technology_file_required = value;
            }
        }
        public string business_file_required
        {
            get
            {
                return this._business_file_required;
            }
            set
            {
                this._business_file_required = value;
            }
        }
        public string section_code
        {
            get
            {
                return this._section_code;
            }
            set
            {
                this._section_code = value;
            }
        }
        public string section_name
        {
            get
            {
                return this._section_name;
            }
            set
            {
                this._section_name = value;
            }
        }
        public string tender_noAll
        {
            get
            {
                return this._tender_noAll;
            }
            set
            {
                this._tender_noAll = value;
            }
        }
        public string tender_nameAll
        {
            get
            {
                return this._tender_nameAll;
            }
            set
            {
                this._tender_nameAll = value;
            }
        }
        public string buyers_nameAll
        {
            get
            {
                return this._buyers_nameAll;
            }
            set
            {
                this._buyers_nameAll = value;
            }
        }
        /// <summary>
        /// Setting this leaves status untouched, and on a fresh instance it reads 0.
        /// </summary>
        public int tender_status
        {
            get
            {
                return this._tender_status;
            }
            set
            {
                this._tender_status = value;
            }
        }
    }
}
