/*
 * A plain property bag of seven string properties, each backed by a private field and set or read
 * with no validation or conversion.
 */
namespace tenderApp.app_code
{
   public  class SzcaUseinfo
    {
        /// <summary>
        /// The backing fields are never initialized here, so reading a property that was never set
        /// yields null, not an empty string.
        /// </summary>
        private string _CN;

        public string CN
        {
            get { return _CN; }
            set { _CN = value; }
        }
        private string _OU;

        public string OU
        {
            get { return _OU; }
            set { _OU = value; }
        }
        private string _O;

        public string O
        {
            get { return _O; }
            set { _O = value; }
        }
        private string _L;

        public string L
        {
            get { return _L; }
            set { _L = value; }
        }
        private string _S;

        public string S
        {
            get { return _S; }
            set { _S = value; }
        }
        private string _C;

        public string C
        {
            get { return _C; }
            set { _C = value; }
        }
        private string _ST;

        public string ST
        {
            get { return _ST; }
            set { _ST = value; }
        }
    }
}
