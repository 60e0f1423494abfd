namespace Common.EcpApi
{
    /// <summary>
    /// Login reply (ecp.api.user.login and clearlogin) with its body parsed into UserLogin_Response.
    /// </summary>
    public class UserLogin_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        /// <summary>
        /// Also receives the clearlogin reply. userlogin_Clear deserializes into this type, so both
        /// methods depend on this one key.
        /// </summary>
        private UserLogin_Response _ecp_api_user_login_response;
        public UserLogin_Response ecp_api_user_login_response { get { return _ecp_api_user_login_response; } set { _ecp_api_user_login_response = value; } }
    }

    /// <summary>
    /// Same reply keeping the body as the encrypted text.
    /// </summary>
    public class UserLogin_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        /// <summary>
        /// Cipher text that is decrypted with SM4-CBC into UserLogin_Response.
        /// </summary>
        private string _ecp_api_user_login_response;
        public string ecp_api_user_login_response { get { return _ecp_api_user_login_response; } set { _ecp_api_user_login_response = value; } }
    }

    public class UserLogin_Response
    {
        /// <summary>
        /// Becomes app_UserLogin.session after a successful login.
        /// </summary>
        private string _session;
        public string session { get { return _session; } set { _session = value; } }

        /// <summary>
        /// Its two fields are copied one-to-one into UserModel.
        /// </summary>
        private UserLogin_orgInfo _orgInfo;
        public UserLogin_orgInfo orgInfo { get { return _orgInfo; } set { _orgInfo = value; } }

        /// <summary>
        /// Must be present in a successful reply. Both login methods read it before the globals are
        /// set, so a reply without it leaves the previous session in place.
        /// </summary>
        private UserLogin_userInfo _userInfo;
        public UserLogin_userInfo userInfo { get { return _userInfo; } set { _userInfo = value; } }
    }

    public class UserLogin_orgInfo
    {
        private string _memberSimpleName;
        public string memberSimpleName { get { return _memberSimpleName; } set { _memberSimpleName = value; } }

        private string _orgName;
        public string orgName { get { return _orgName; } set { _orgName = value; } }
    }

    public class UserLogin_userInfo
    {
        private string _supplier_id;
        public string supplier_id { get { return _supplier_id; } set { _supplier_id = value; } }

        private string _supplier_name;
        public string supplier_name { get { return _supplier_name; } set { _supplier_name = value; } }

        /// <summary>
        /// Stored as app_UserLogin.userid after login, in preference to supplier_id.
        /// </summary>
        private string _usr_id;
        public string usr_id { get { return _usr_id; } set { _usr_id = value; } }

        private string _usr_status;
        public string usr_status { get { return _usr_status; } set { _usr_status = value; } }

        /// <summary>供应商编号，与 UKEY 证书的 1.2.86.11.7.7550307 扩展相同</summary>
        private string _orgcode;
        public string orgcode { get { return _orgcode; } set { _orgcode = value; } }

        /// <summary>统一社会信用代码，与 UKEY 证书的 1.2.86.11.7.7550243.1 扩展相同</summary>
        private string _cercode;
        public string cercode { get { return _cercode; } set { _cercode = value; } }
    }
}
