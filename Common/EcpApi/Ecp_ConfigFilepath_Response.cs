/*
 * Carries five string settings: address, filepath, myword, port and username. All of them default
 * to null, and nothing here validates them.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class Ecp_ConfigFilepath_Response
    {
        private string _address;
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _filepath;
        public string filepath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }
        private string _myword;
        public string myword
        {
            get { return _myword; }
            set { _myword = value; }
        }
        /// <summary>
        /// Port is a string, so using it as a number requires parsing, which fails on null or
        /// non-digit text.
        /// </summary>
        private string _port;
        public string port
        {
            get { return _port; }
            set { _port = value; }
        }
        private string _username;
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
    }
}
