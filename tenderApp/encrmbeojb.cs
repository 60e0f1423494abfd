/*
 * Pairs two strings, Rmbtype and Rmbvalue, in a plain holder that stores and returns whatever is
 * assigned, null included.
 */
using System.ServiceModel;

namespace tenderApp
{
    class encrmbeojb {
        private string rmbtype;

        public string Rmbtype {
            get { return rmbtype; }
            set { rmbtype = value; }
        }
        private string rmbvalue;

        public string Rmbvalue {
            get { return rmbvalue; }
            set { rmbvalue = value; }
        }
    }
}
