/*
 * Holds login state in two places: a static pair of string fields shared across the whole process,
 * and a per-user model whose properties are plain get/set wrappers over private fields, with no
 * checks or conversion in any setter.
 */
namespace Common.EcpApi
{
    /// <summary>
    /// These static fields have one copy per process and no locking, so every reader sees the last
    /// write from any thread. Both start as empty strings rather than null.
    /// </summary>
    public  static  class  app_UserLogin
    {
        public static string userid = "";
        public static string session = "";

    }
    public class UserModel
    {
        private string _memberSimpleName;
        public string memberSimpleName { get { return _memberSimpleName; } set { _memberSimpleName = value; } }

        private string _orgName;
        public string orgName { get { return _orgName; } set { _orgName = value; } }

        /// <summary>
        /// Copied to app_UserLogin.session by the login calls of ecpApi.
        /// </summary>
        private string _session;
        public string session { get { return _session; } set { _session = value; } }

        private string _supplier_id;
        public string supplier_id { get { return _supplier_id; } set { _supplier_id = value; } }

        private string _supplier_name;
        public string supplier_name { get { return _supplier_name; } set { _supplier_name = value; } }

        private string _usr_id;
        public string usr_id { get { return _usr_id; } set { _usr_id = value; } }

        private string _usr_status;
        public string usr_status { get { return _usr_status; } set { _usr_status = value; } }

        private string _orgcode;
        public string orgcode { get { return _orgcode; } set { _orgcode = value; } }

        private string _cercode;
        public string cercode { get { return _cercode; } set { _cercode = value; } }


    }



}
