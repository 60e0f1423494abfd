/*
 * Holds a list of CurrencyModel entries, each of which is a pair of code and name strings.
 */
using System.Web;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Currency_Response
    {
        /// <summary>
        /// Starts as null, not as an empty list, so code that reads currency must handle a missing
        /// list as well as an empty one.
        /// </summary>
        private List<CurrencyModel> _currency;
        public List<CurrencyModel> currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
    }
    public class CurrencyModel
    {
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
