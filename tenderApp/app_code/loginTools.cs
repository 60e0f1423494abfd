/*
 * Logging out blanks the API login session and MainWindow's static session and user id.
 */
using System.Windows;

namespace tenderApp.app_code
{
    class loginTools
    {
        public static void LoginOut()
        {
            //清除相关的seessionID
             Common.EcpApi.app_UserLogin.session = "";
             MainWindow.session = "";
             MainWindow.userid = "";
        }
    }
}
