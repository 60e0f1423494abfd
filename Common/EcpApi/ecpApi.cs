/*
 * Wraps a remote ECP HTTP API as static calls. Each request method fills a Data parameter set with
 * a method name, usually a session, its own fields and finally a sign from Data.MakeSign, turns
 * that into a query string with ToUrl, and sends it through HttpService.Get to Config.Ecp_apiUrl.
 * Replies are sorted by substring: a body containing error_response goes to Error_get; a reply
 * whose _response member is a string is SM4-decrypted and parsed again; a reply whose _response
 * member is an object is parsed directly. Most failures come back as null or false, with the
 * detail kept in the static app_Error.error_response, which Error_show reads and clearErrorMsg
 * blanks. A successful login stores the session and user id in app_UserLogin. SetSession, SJC and
 * SJCbyStr fall back on that stored session, so a login must happen before any call that passes an
 * empty session.
 */
using Common.EcpApi;
using Common.EcpApi.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using static Common.EcpApi.Entity.Rootobject;

namespace Common.EcpApi
{
    /// <summary>
    /// Holds no instance state: every member is static, and the methods share only the static
    /// app_Error and app_UserLogin values and the Config endpoint.
    /// </summary>
    public class ecpApi
    {

        /// <summary>
        /// Writes the session parameter into a request. Only the exact empty string selects the
        /// stored app_UserLogin.session from the last successful login. A null session goes to the
        /// else branch and is written as null rather than replaced. Callers invoke this before
        /// MakeSign so the session is already in data when the sign is made.
        /// </summary>
        public static void SetSession(Data inputObj,string session)
        {
            // Example: SetSession(data, "") uses the stored login session, while SetSession(data,
            // "abc") sends "abc" even if a different login is stored.
            if (session=="")
                inputObj.SetValue("session", app_UserLogin.session);
            else
                inputObj.SetValue("session", session); 
        }
        /// <summary>
        /// Passes the string straight to SM4.DecryptCBC, the same decryption this class applies to
        /// every encrypted reply.
        /// </summary>
        public static string AES_Decrypt(string str)
        {
            return Common.EcpApi.SMCrypt.SM4.DecryptCBC(str);
        }
        /// <summary>
        /// Parses an error reply into app_Error.error_response. If the text cannot be deserialized,
        /// the catch clears the field and throws a plain Exception whose message is the raw reply.
        /// The same happens if it deserializes to null, because reading error_response then throws.
        /// Callers that return null or false after Error_get therefore let that exception escape
        /// instead.
        /// </summary>
        public static void Error_get(string response_str)
        {
            try
            {
                // The field is cleared before parsing, so a message left by an earlier call cannot
                // remain once this call has started.
                app_Error.error_response = null;
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Error_RetStr retStr = serializer.Deserialize<Error_RetStr>(response_str);
                app_Error.error_response = retStr.error_response;
            }
            catch
            {
                app_Error.error_response = null;
                // Only the raw reply text is kept as the message; the exception raised by the
                // failed parse is not attached.
                throw new Exception(response_str);
            }
        }
        /// <summary>
        /// Blanks only the message and keeps the Error_Response object, so Error_show afterwards
        /// returns an empty string. When no error is stored there is nothing to clear and nothing
        /// happens.
        /// </summary>
        public static void clearErrorMsg()
        {
            if (app_Error.error_response != null)
            {
                app_Error.error_response.msg = "";
            }
        }
        /// <summary>
        /// Reads the message left by the most recent failing call, or returns an empty string when
        /// no error object is stored. The stored message can still be null if the server's error
        /// object carried none.
        /// </summary>
        public static string Error_show()
        {
            if (app_Error.error_response == null)
                return "";
            else
                return app_Error.error_response.msg;
        }
        /// <summary>
        /// Logs in with organisation code, certificate code, user name and password, and maps the
        /// reply to a UserModel. On an error reply it returns null with the error stored. On an
        /// unrecognized reply it stores the raw text as the error, logs it and returns null. Only a
        /// parsed reply changes the stored session and user id.
        /// </summary>
        public static UserModel userlogin_get(string spn, string cercode,string username, string pw)
        {
            
            // Each credential is SM4-encrypted first and then URL-encoded. Characters such as + or
            // = in the ciphertext string are therefore escaped in the query string instead of
            // being read as separators or spaces.
            spn = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(spn));
            cercode = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(cercode));
            username = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(username));
            pw = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(pw));
            
            Data data = new Data();
            // The same method text is sent as a parameter and written into the log entry for an
            // unrecognized reply.
            string method = "ecp.api.user.login";
            data.SetValue("method", method);
            data.SetValue("orgcode", spn);
            data.SetValue("cercode", cercode);
            data.SetValue("username", username);
            data.SetValue("pw", pw);
            // sign is set after every other parameter, so MakeSign runs with the complete set. A
            // parameter added after this line would still be sent but was not in data when the
            // signature was made. Every request method in this class keeps this order.
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            // The query string is used twice: appended to Config.Ecp_apiUrl after a question mark,
            // and passed on its own as the second argument of HttpService.Get.
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            // The error check comes first and looks at the whole raw text. A reply containing
            // "error_response" anywhere is treated as an error even if it also holds a normal
            // response member.
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                UserLogin_Response userLogin = null;
                // A quote straight after the colon means the response member is a JSON string,
                // which is the encrypted form. For example, {"ecp_api_user_login_response":"..."}
                // takes this branch, while {"ecp_api_user_login_response":{"session":...}} takes
                // the next one.
                if(res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    UserLogin_RetStr2 retStr = serializer.Deserialize<UserLogin_RetStr2>(res);
                    // The decrypted text is itself JSON and is parsed a second time, now as
                    // UserLogin_Response, with the same serializer.
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_user_login_response);
                    userLogin = serializer.Deserialize<UserLogin_Response>(res_data);
                }else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    UserLogin_RetStr retStr = serializer.Deserialize<UserLogin_RetStr>(res);
                    userLogin = retStr.ecp_api_user_login_response;
                }
                else
                {
                    // Neither form matched, for example an HTML page or an empty body. A fresh
                    // error object carrying the raw reply is stored so Error_show can display it.
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    // The logged parameters are the values after encryption and URL-encoding,
                    // since the method overwrote them at the start.
                    Log.Error_ext(4, "", "", "", string.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "登录spn：" + spn + "cercode：" + cercode + "username：" + username, res));
                    return null;
                }
                // Both parsed branches arrive here with userLogin filled. If the reply lacks
                // orgInfo or userInfo, or parsing produced no object, the reads below throw
                // NullReferenceException instead of returning null.
                UserLogin_orgInfo org = userLogin.orgInfo;
                string session = userLogin.session;
                UserLogin_userInfo user = userLogin.userInfo;

                // Flattens the organisation and user parts of the reply into one model. Exactly
                // nine fields are copied: two from orgInfo, the session, and six from userInfo.
                UserModel model = new UserModel();
                model.memberSimpleName = org.memberSimpleName;
                model.orgName = org.orgName;
                model.session = session;
                model.supplier_id = user.supplier_id;
                model.supplier_name = user.supplier_name;
                model.usr_id = user.usr_id;
                model.usr_status = user.usr_status;
                model.orgcode = user.orgcode;
                model.cercode = user.cercode;

                // Later calls rely on these static values whenever they pass an empty session, and
                // SJC and SJCbyStr use the session directly. Each successful login overwrites
                // them; a failed one leaves the previous values in place.
                app_UserLogin.session = model.session;
                app_UserLogin.userid = model.usr_id;

                return model;
            }
        }

        /// <summary>
        /// Sends ecp.api.user.clearlogin with the same encrypted credentials and the same signing
        /// order as userlogin_get. The reply is read through the same login response types and
        /// member.
        /// </summary>
        public static UserModel userlogin_Clear(string spn, string cercode, string username, string pw)
        {

            // The credentials are encrypted and URL-encoded exactly as for the normal login, so
            // both requests carry the same parameter values.
            spn = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(spn));
            cercode = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(cercode));
            username = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(username));
            pw = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(pw));

            Data data = new Data();
            string method = "ecp.api.user.clearlogin";
            data.SetValue("method", method);
            data.SetValue("orgcode", spn);
            data.SetValue("cercode", cercode);
            data.SetValue("username", username);
            data.SetValue("pw", pw);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            // Error and format handling match userlogin_get: an error reply gives null with the
            // error stored, and an unrecognized reply gives null after logging.
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                UserLogin_Response userLogin = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    UserLogin_RetStr2 retStr = serializer.Deserialize<UserLogin_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_user_login_response);
                    userLogin = serializer.Deserialize<UserLogin_Response>(res_data);
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    UserLogin_RetStr retStr = serializer.Deserialize<UserLogin_RetStr>(res);
                    userLogin = retStr.ecp_api_user_login_response;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", string.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "ecp.api.user.login", "登录spn：" + spn + "cercode：" + cercode + "username：" + username, res));
                    return null;
                }
                // As in userlogin_get, missing orgInfo or userInfo makes these reads throw.
                UserLogin_orgInfo org = userLogin.orgInfo;
                string session = userLogin.session;
                UserLogin_userInfo user = userLogin.userInfo;

                UserModel model = new UserModel();
                model.memberSimpleName = org.memberSimpleName;
                model.orgName = org.orgName;
                model.session = session;
                model.supplier_id = user.supplier_id;
                model.supplier_name = user.supplier_name;
                model.usr_id = user.usr_id;
                model.usr_status = user.usr_status;
                model.orgcode = user.orgcode;
                model.cercode = user.cercode;

                // A parsed reply here also replaces the stored session and user id, so later calls
                // with an empty session use whatever session this reply carried.
                app_UserLogin.session = model.session;
                app_UserLogin.userid = model.usr_id;

                return model;
            }
        }
        /// <summary>
        /// 获取投标列表
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="keywords">搜索关键字</param>
        /// <param name="page_no">分页查询页码</param>
        /// <param name="page_size">分页查询条数</param>
        /// <param name="total_results">查询总条数</param>
        public static List<TenderModel> TenderList_get(string session, string keywords, int page_no, int page_size, ref int total_results)
        {
            // Fetches one page of tenders matching keywords and reports the total count through
            // total_results. An error reply and an unrecognized reply both return null.
            // total_results is written only when a reply is parsed, so after a failure it still
            // holds the caller's value.
            Data data = new Data();
            string method = "ecp.api.tender.list";
            data.SetValue("method", method);
            // The session is added right after the method name, before the search and paging
            // values.
            SetSession(data, session);
            // Keywords are URL-encoded, so & or ' in a search stay inside the q value.
            data.SetValue("q", HttpUtility.UrlEncode(keywords));
            // page and rows are passed on unchecked. No bound or default is applied here, so a
            // page number of 0 or a negative size reaches the server as given.
            data.SetValue("page", page_no);
            data.SetValue("rows", page_size);
            data.SetValue("sign", data.MakeSign());

            string res = "";
            string url = data.ToUrl();
            res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);

            // Same three-way sorting as the login call: error reply, encrypted string member, or
            // plain object member.
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                List<TenderModel> tenderList = null;
                // In the encrypted form, the decrypted JSON is parsed as TenderList_Response,
                // which carries both the list and the total count.
                if (res.Contains("_response\":\"")){
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderList_RetStr2 retStr = serializer.Deserialize<TenderList_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_list_response);
                    TenderList_Response tenderList_Response = serializer.Deserialize<TenderList_Response>(res_data);
                    tenderList = tenderList_Response.tenderList;
                    // The count goes through Tools.checkInt and then Convert.ToInt32, which throws
                    // OverflowException for a value outside Int32, for example 3000000000.
                    total_results = Convert.ToInt32(Tools.checkInt(tenderList_Response.total_results));
                    
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderList_RetStr retStr = serializer.Deserialize<TenderList_RetStr>(res);
                    // In the plain form, the list and count are read straight off the response
                    // object. If that object is missing from the reply, this line throws.
                    tenderList = retStr.ecp_api_tender_list_response.tenderList;
                    total_results = Convert.ToInt32(Tools.checkInt(retStr.ecp_api_tender_list_response.total_results));
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "获取投标列表session：" + session, res));
                    return null;
                }
                
                // A parsed reply without a tenderList member also yields null, so callers must
                // check for null both after failures and after success.
                return tenderList;
            }
        }
        /// <summary>
        /// 获取投标历史列表
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="keywords">搜索关键字</param>
        /// <param name="page_no">分页查询页码</param>
        /// <param name="page_size">分页查询条数</param>
        /// <param name="total_results">查询总条数</param>
        public static List<TenderHistoryModel> TenderHistoryList_get(string session, string keywords, int page_no, int page_size, ref int total_results)
        {
            // Same flow as TenderList_get against ecp.api.tender.historylist, returning
            // TenderHistoryModel items with a total count.
            Data data = new Data();
            string method = "ecp.api.tender.historylist";
            data.SetValue("method", method);
            SetSession(data, session);
            // The keywords are URL-encoded before being stored, so MakeSign sees the encoded text,
            // not the raw keywords.
            data.SetValue("q", HttpUtility.UrlEncode(keywords));
            data.SetValue("page", page_no);
            data.SetValue("rows", page_size);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                List<TenderHistoryModel> tenderList = null;
                // In the encrypted form, the decrypted text is parsed as
                // TenderHistoryList_Response to obtain both the list and the count.
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderHistoryList_RetStr2 retStr = serializer.Deserialize<TenderHistoryList_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_historylist_response);
                    TenderHistoryList_Response tenderList_Response = serializer.Deserialize<TenderHistoryList_Response>(res_data);
                    tenderList = tenderList_Response.tenderList;
                    total_results = Convert.ToInt32(Tools.checkInt(tenderList_Response.total_results));
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    // In the plain form, the list and count are read from the historylist response
                    // object, which must be present.
                    TenderHistoryList_RetStr retStr = serializer.Deserialize<TenderHistoryList_RetStr>(res);
                    tenderList = retStr.ecp_api_tender_historylist_response.tenderList;
                    total_results = Convert.ToInt32(Tools.checkInt(retStr.ecp_api_tender_historylist_response.total_results));
                }
                else
                {
                    // Unrecognized reply: the raw text is stored as the error message and logged
                    // with the session, and null is returned.
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "获取投标历史列表session：" + session, res));
                    return null;
                }
                return tenderList;
            }
        }
        /// <summary>
        /// 获取币种列表
        /// </summary>
        /// <param name="session">会话状态</param>
        public static List<CurrencyModel> currency_get(string session)
        {
            // Fetches the currency list. Apart from the method name and sign it sends only the
            // session, so there is no paging and no total count.
            Data data = new Data();
            string method = "ecp.api.config.currency";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                // Stays null unless one of the two parsed branches assigns it. A parsed reply
                // without a currency member also leaves it null.
                List<CurrencyModel> currencyList = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Currency_RetStr2 retStr = serializer.Deserialize<Currency_RetStr2>(res);
                    // The encrypted string is decrypted and parsed as Currency_Response, whose
                    // currency member becomes the result.
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_config_currency_response);
                    Currency_Response currency_Response = serializer.Deserialize<Currency_Response>(res_data);
                    currencyList = currency_Response.currency;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Currency_RetStr retStr = serializer.Deserialize<Currency_RetStr>(res);
                    // In the plain form, the list comes straight from the config currency response
                    // object.
                    currencyList = retStr.ecp_api_config_currency_response.currency;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "货币列表session：" + session, res));
                    return null;
                }
                return currencyList;
            }
        }
        /// <summary>
        /// 完成投标
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        /// <param name="price_file">价格标文件在FastDfs中路径</param>
        /// <param name="technology_file">技术标文件在FastDfs中路径</param>
        /// <param name="business_file">商务标文件在FastDfs中路径</param>
        /// <param name="receipt_no">回执编号</param>
        public static bool TenderDone_get(string session, string tender_no, string price_file, string technology_file, string business_file, string section_code, string tender_sys_flag, ref string receipt_no)
        {
            // Submits a tender with the stored paths of its price, technology and business files,
            // plus the section code and tender_sys_flag. Returns true only when the server's
            // success text equals "true" ignoring case. receipt_no is assigned only when a reply
            // is parsed, so after an error or an unrecognized reply it keeps whatever value the
            // caller passed in.
            Data data = new Data();
            string method = "ecp.api.tender.done";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("tender_no", tender_no);
            // The three file paths are set as given, without the UrlEncode applied to login fields
            // and keywords.
            data.SetValue("price_file", price_file);
            data.SetValue("technology_file", technology_file);
            data.SetValue("business_file", business_file);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                // A null success field from the server throws at ToLower below.
                string flag = "false";
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDone_RetStr2 retStr = serializer.Deserialize<TenderDone_RetStr2>(res);
                    // The encrypted form carries success and receipt_no inside the decrypted
                    // TenderDone_Response.
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_done_response);
                    TenderDone_Response done_Response = serializer.Deserialize<TenderDone_Response>(res_data);
                    flag = done_Response.success;
                    // receipt_no is copied even when success is not "true", so a false result can
                    // still come with a receipt value.
                    receipt_no = done_Response.receipt_no;
                   
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDone_RetStr retStr = serializer.Deserialize<TenderDone_RetStr>(res);
                    // In the plain form, success and receipt_no are read from the tender done
                    // response object, which must be present.
                    flag = retStr.ecp_api_tender_done_response.success;
                    receipt_no = retStr.ecp_api_tender_done_response.receipt_no;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "完成投标session：" + session, res));
                    return false;
                }
                // The comparison ignores case: "True" and "TRUE" count as success, while "1",
                // "yes" or a padded " true" do not.
                if (flag.ToLower() == "true")
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// 弃标
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        public static bool TenderAbandon_get(string session, string tender_no, string section_code, string tender_sys_flag)
        {
            // Abandons a tender for one section. It sends the same identifying fields as
            // TenderDone_get, without files, and returns no receipt.
            Data data = new Data();
            string method = "ecp.api.tender.abandon";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("tender_no", tender_no);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                // Starts as "false", and each path that reaches the final comparison has replaced
                // it with the server's success text.
                string flag = "false";
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderAbandon_RetStr2 retStr = serializer.Deserialize<TenderAbandon_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_abandon_response);
                    // The decrypted text is parsed as TenderAbandon_Response, whose success string
                    // decides the result.
                    TenderAbandon_Response abandon_Response = serializer.Deserialize<TenderAbandon_Response>(res_data);
                    flag = abandon_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderAbandon_RetStr retStr = serializer.Deserialize<TenderAbandon_RetStr>(res);
                    flag = retStr.ecp_api_tender_abandon_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "弃标session：" + session, res));
                    return false;
                }
                // Same case-insensitive rule as TenderDone_get; a null success from the server
                // throws at ToLower.
                if (flag.ToLower() == "true")
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// 查看回执
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="receipt_no">投标回执编号</param>
        public static TenderReceiptModel TenderReceipt_get(string session, string receipt_no)
        {
            // Fetches a single receipt by its number. In the encrypted form the decrypted text is
            // parsed directly as TenderReceiptModel, with no wrapper type in between.
            Data data = new Data();
            string method = "ecp.api.tender.receipt";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("receipt_no", receipt_no);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                TenderReceiptModel receiptModel = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderReceipt_RetStr2 retStr = serializer.Deserialize<TenderReceipt_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_receipt_response);
                    receiptModel = serializer.Deserialize<TenderReceiptModel>(res_data);
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderReceipt_RetStr retStr = serializer.Deserialize<TenderReceipt_RetStr>(res);
                    // In the plain form, the response member itself is the receipt model, so no
                    // further unpacking is needed.
                    receiptModel = retStr.ecp_api_tender_receipt_response;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "查看回执session：" + session, res));
                    // Unrecognized reply: the raw text is stored and logged with the session, and
                    // null is returned.
                    return null;
                }
                return receiptModel;
            }
        }

        /// <summary>
        /// 查看回执列表
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        /// <param name="page_size">分页查询条数</param>
        public static List<TenderReceiptModel> TenderReceiptList_get(string session, string tender_no, int page_size)
        {
            // Lists the receipts of one tender. Only rows is sent, with no page parameter, so the
            // server receives a page size but no page number.
            Data data = new Data();
            string method = "ecp.api.tender.receiptlist";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("tender_no", tender_no);
            data.SetValue("rows", page_size);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                List<TenderReceiptModel> receiptList = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderReceiptList_RetStr2 retStr = serializer.Deserialize<TenderReceiptList_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_receiptlist_response);
                    TenderReceiptList_Response receiptList_Response = serializer.Deserialize<TenderReceiptList_Response>(res_data);
                    // The list comes from the decrypted TenderReceiptList_Response; it is null if
                    // that member is absent.
                    receiptList = receiptList_Response.receiptList;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderReceiptList_RetStr retStr = serializer.Deserialize<TenderReceiptList_RetStr>(res);
                    receiptList = retStr.ecp_api_tender_receiptlist_response.receiptList;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "查看回执列表session：" + session, res));
                    return null;
                }
                return receiptList;
            }
        }
        /// <summary>
        /// 获取投标解密列表
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="page_no">分页查询页码</param>
        /// <param name="page_size">分页查询条数</param>
        public static List<TenderDecriptModel> TenderDecriptList_get(string session, int page_no, int page_size)
        {
            // Lists tenders for decryption, paged by page and rows. Unlike the history variant it
            // sends no keywords and reports no total count.
            Data data = new Data();
            string method = "ecp.api.tender.decriptlist";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("page", page_no);
            data.SetValue("rows", page_size);
            data.SetValue("sign", data.MakeSign());

            string res = "";
            string url = data.ToUrl();
            // The request is built and sent exactly as in TenderList_get, just without the q
            // parameter.
            res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);

            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                List<TenderDecriptModel> tenderList = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDecriptList_RetStr2 retStr = serializer.Deserialize<TenderDecriptList_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_decriptlist_response);
                    TenderDecriptList_Response tenderList_Response = serializer.Deserialize<TenderDecriptList_Response>(res_data);
                    // Only the list is taken from the decrypted response; any count the server
                    // includes is ignored here.
                    tenderList = tenderList_Response.tenderList;

                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDecriptList_RetStr retStr = serializer.Deserialize<TenderDecriptList_RetStr>(res);
                    // In the plain form, the list comes from the decriptlist response object,
                    // which must be present.
                    tenderList = retStr.ecp_api_tender_decriptlist_response.tenderList;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "获取投标解密列表session：" + session, res));
                    return null;
                }

                return tenderList;
            }
        }
        /// <summary>
        /// 获取投标解密历史列表
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="keywords">搜索关键字</param>
        /// <param name="page_no">分页查询页码</param>
        /// <param name="page_size">分页查询条数</param>
        /// <param name="total_results">查询总条数</param>
        public static List<TenderDecriptModel> TenderDecriptHistoryList_get(string session, string keywords, int page_no, int page_size, ref int total_results)
        {
            // Same flow as TenderList_get against ecp.api.tender.decripthistory. It returns
            // TenderDecriptModel items and writes total_results only when a reply is parsed.
            Data data = new Data();
            string method = "ecp.api.tender.decripthistory";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("q", HttpUtility.UrlEncode(keywords));
            data.SetValue("page", page_no);
            data.SetValue("rows", page_size);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                List<TenderDecriptModel> tenderList = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDecriptHistoryList_RetStr2 retStr = serializer.Deserialize<TenderDecriptHistoryList_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_decripthistory_response);
                    TenderDecriptHistoryList_Response tenderList_Response = serializer.Deserialize<TenderDecriptHistoryList_Response>(res_data);
                    tenderList = tenderList_Response.tenderList;
                    // The count is converted through Tools.checkInt and Convert.ToInt32, with the
                    // same overflow rule as in TenderList_get.
                    total_results = Convert.ToInt32(Tools.checkInt(tenderList_Response.total_results));
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDecriptHistoryList_RetStr retStr = serializer.Deserialize<TenderDecriptHistoryList_RetStr>(res);
                    // In this branch the count is read before the list. A missing response object
                    // throws at the first read, before total_results is changed.
                    total_results = Convert.ToInt32(Tools.checkInt(retStr.ecp_api_tender_decripthistory_response.total_results));
                    tenderList = retStr.ecp_api_tender_decripthistory_response.tenderList;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "获取投标解密历史列表session：" + session, res));
                    return null;
                }
                return tenderList;
            }
        }
        /// <summary>
        /// 调用时间戳接口
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="filehash">文件哈希值</param>
        public static TimeStampToken_Response TimeStampToken_get(string session, string filehash)
        {
            // Requests a timestamp token for a hash computed by the caller; SJC and SJCbyStr pass
            // SHA1 hashes. It returns null on an error or unrecognized reply. SJC passes that null
            // on, while SJCbyStr turns it into an exception that it catches itself.
            Data data = new Data();
            string method = "ecp.api.tender.timestamptoken";
            data.SetValue("method", method);
            SetSession(data, session);
            // filehash is sent as given, without encryption or URL-encoding.
            data.SetValue("filehash", filehash);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                TimeStampToken_Response response = null;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TimeStampToken_RetStr2 retStr = serializer.Deserialize<TimeStampToken_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_timestamptoken_response);
                    // The decrypted text is parsed directly as TimeStampToken_Response, the same
                    // type returned to the caller.
                    response = serializer.Deserialize<TimeStampToken_Response>(res_data);
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TimeStampToken_RetStr retStr = serializer.Deserialize<TimeStampToken_RetStr>(res);
                    // In the plain form, the response member already is the token object.
                    response = retStr.ecp_api_tender_timestamptoken_response;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "获取时间戳session：" + session, res));
                    return null;
                }
                return response;
            }
        }
        /// <summary>
        /// 下载投标模板文件
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        public static string ItemPrice_get(string session, string tender_no)
        {
            // Unlike the other calls, the raw reply body is returned as it arrives, without
            // checking for error_response and without decrypting. The variable url holds that
            // body. Any exception while building or sending the request is logged with the tender
            // number and swallowed, and an empty string is returned.
            string url= "";
            try
            {
                
                Data data = new Data();
                string method = "ecp.api.tender.itemprice";
                data.SetValue("method", method);
                SetSession(data, session);
                data.SetValue("tender_no", tender_no);
                data.SetValue("sign", data.MakeSign());
                string url_data = data.ToUrl();
                // url is assigned only when HttpService.Get returns, so after an exception the log
                // line below shows it still empty.
                url = HttpService.Get(Config.Ecp_apiUrl + "?" + url_data, url_data);
            }
            catch (Exception ex)
            {
                Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "ecp.api.tender.itemprice", "下载投标模板文件session：" + session + "返回url:" + url, ex.Message));
            }
            return url;
        }
        /// <summary>
        /// 重置单个文件状态
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        /// <param name="biz_file_type">2技术标；3商务标；4价格标</param>
        public static bool ReSetFile_get(string session, string tender_no, int biz_file_type, string section_code, string tender_sys_flag)
        {
            // Resets the state of one uploaded file type for a tender. The parameter notes list 2,
            // 3 and 4 for biz_file_type, but no check is made here, so any integer reaches the
            // server.
            Data data = new Data();
            string method = "ecp.api.tender.reset";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("tender_no", tender_no);
            data.SetValue("biz_file_type", biz_file_type);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("sign", data.MakeSign());
            string res = "";
            string url = data.ToUrl();
            // Same send and three-way reply sorting as the other requests.
            res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);

            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    ReSet_RetStr2 retStr = serializer.Deserialize<ReSet_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_reset_response);
                    ReSet_Response reSet_Response = serializer.Deserialize<ReSet_Response>(res_data);
                    // success is trimmed before the case-insensitive comparison, so " TRUE "
                    // counts as true here, unlike in TenderDone_get. A null success throws.
                    if (reSet_Response.success.Trim().ToLower() == "true")
                        return true;
                    else
                        return false;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    ReSet_RetStr retStr = serializer.Deserialize<ReSet_RetStr>(res);
                    // In the plain form, the same trimmed, case-insensitive rule is applied to the
                    // reset response object's success.
                    if (retStr.ecp_api_tender_reset_response.success.Trim().ToLower() == "true")
                        return true;
                    else
                        return false;
                }
                else
                {
                    // Unrecognized reply: the raw text is stored, and the log entry carries the
                    // tender number in its own argument.
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "重置单个文件状态session：" + session, res));
                    return false;
                }
                
            }
            
        }
        /// <summary>
        /// 上传文件状态
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        /// <param name="biz_file_type">2技术标；3商务标；4价格标</param>
        /// <param name="att_file_type">doc、docx、pdf、xls、xlsx</param>
        /// <param name="att_file_name">加密后保存全路径</param>
        /// <param name="att_view_name">原文件名</param>
        /// <param name="att_file_size">文件大小(B为单位)</param>
        /// <param name="att_file_path">投标文件在FastDfs中路径</param>
        public static bool attachment_get(string session, string tender_no, int biz_file_type, string att_file_type, string att_file_name, string att_view_name, int att_file_size, string att_file_path, string section_code, string tender_sys_flag)
        {
            // Records an uploaded file against a tender and returns whether the server accepted
            // it. Only att_view_name, the original file name, is SM4-encrypted and URL-encoded;
            // att_file_name and att_file_path are sent as given. att_file_size is an int, so sizes
            // above 2147483647 bytes, about 2 GiB, cannot be passed.
            Data data = new Data();
            // The name is encrypted before any SetValue call, so the encoded form is what gets
            // stored and what MakeSign sees.
            att_view_name = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(att_view_name));
            string method = "ecp.api.tender.attachment";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("tender_no", tender_no);
            data.SetValue("biz_file_type", biz_file_type);
            data.SetValue("att_file_type", att_file_type);
            data.SetValue("att_file_name", att_file_name);
            data.SetValue("att_view_name", att_view_name);
            data.SetValue("att_file_size", att_file_size);
            data.SetValue("att_file_path", att_file_path);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);

            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);

            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                // Starts as "false" and is replaced by the server's success text in both parsed
                // branches.
                string flag = "false";
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Attachment_RetStr2 retStr = serializer.Deserialize<Attachment_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_attachment_response);
                    Attachment_Response attachment_Response = serializer.Deserialize<Attachment_Response>(res_data);
                    flag = attachment_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Attachment_RetStr retStr = serializer.Deserialize<Attachment_RetStr>(res);
                    flag = retStr.ecp_api_tender_attachment_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "上传文件状态session：" + session, res));
                    return false;
                }
                // Case-insensitive comparison with "true"; a null success throws at ToLower.
                if (flag.ToLower() == "true")
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// ECP获取ftp文件路径
        /// </summary>
        public static string ConfigFilepath_get(string supplier_id,string tender_no)
        {
            // Asks the server for the file path belonging to a supplier and tender. No session is
            // sent; the supplier id is SM4-encrypted and URL-encoded instead. Returns null on an
            // error or unrecognized reply, and otherwise the filepath member, which is null when
            // the reply leaves it out.
            supplier_id = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(supplier_id));
            string filepath = "";
            Data data = new Data();
            string method = "ecp.api.config.filepath";
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return null;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Ecp_ConfigFilepath_RetStr2 retStr = serializer.Deserialize<Ecp_ConfigFilepath_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_config_filepath_response);
                    Ecp_ConfigFilepath_Response configFilepath_Response = serializer.Deserialize<Ecp_ConfigFilepath_Response>(res_data);
                    // The path comes from the decrypted Ecp_ConfigFilepath_Response.
                    filepath = configFilepath_Response.filepath;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Ecp_ConfigFilepath_RetStr retStr = serializer.Deserialize<Ecp_ConfigFilepath_RetStr>(res);
                    // In the plain form, the path is read from the config filepath response
                    // object, which must be present.
                    filepath = retStr.ecp_api_config_filepath_response.filepath;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    // supplier_id here is already in its encrypted, URL-encoded form, because the
                    // parameter was overwritten at the start of the method.
                    Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "获取ecp给的ftp上传路径 supplier_id:" + supplier_id, res));
                    return null;
                }
                return filepath;
            }
        }
        
        /// <summary>
        /// 回传单个文件解密状态
        /// </summary>
        public static bool singleDecript_get(string supplier_id,string tender_no,string file_path,string file_success,string file_md5,string file_type,string section_code, string tender_sys_flag)
        {
            // Reports whether one file was decrypted, with its path, MD5 and a file_success value
            // passed through as text. The supplier id is encrypted as in ConfigFilepath_get, and
            // short file_type codes are expanded before signing.
            supplier_id = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(supplier_id));
            string flag = "";
            Data data = new Data();
            string method = "ecp.api.tender.singledecript";
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("file_path", file_path);
            data.SetValue("file_success", file_success);
            data.SetValue("file_md5", file_md5);
            // Matching uses the trimmed, lower-cased code: "B " becomes busi, "T" becomes tech,
            // and both "m" and "M2" become price. A recognised "SingField" is rewritten to
            // lower-case singfield. Any other value falls to default and is sent exactly as
            // passed, including its case and spaces. A null file_type throws
            // NullReferenceException at ToLower.
            switch(file_type.ToLower().Trim())
            {
                case "b":
                    file_type = "busi";
                    break;
                case "t":
                    file_type = "tech";
                    break;
                case "m":
                    file_type = "price";
                    break;
                case "m2":
                    file_type = "price";
                    break;
                case "singfield":
                    file_type = "singfield";
                    break;
                default:
                    break;
            }
            // file_type is stored only after the switch, so the expanded code is what gets sent
            // and signed.
            data.SetValue("file_type", file_type);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    SingleDecript_RetStr2 retStr = serializer.Deserialize<SingleDecript_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_singledecript_response);
                    SingleDecript_Response singleDecript_Response = serializer.Deserialize<SingleDecript_Response>(res_data);
                    // The decrypted text is parsed as SingleDecript_Response; its success string
                    // decides the result.
                    flag = singleDecript_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    SingleDecript_RetStr retStr = serializer.Deserialize<SingleDecript_RetStr>(res);
                    flag = retStr.ecp_api_tender_singledecript_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    // The log entry lists the encrypted supplier id and the already expanded
                    // file_type.
                    Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "ecp.api.tender.singledecript", "单个上传解密状态 supplier_id:" + supplier_id + "file_path:" + file_path + "file_success:" + file_success + "file_type:" + file_type + "file_md5:" + file_md5, res));
                    return false;
                }
                // flag starts as an empty string, but every path reaching this line has replaced
                // it; a null success throws at ToLower.
                return flag.ToLower() == "true" ? true : false;
            }
        }
        /// <summary>
        /// 验证价格数据
        /// </summary>
        public static string checkPriceData(List<checkPriceData_Request> priceDatalist,int validRowNums,int validCellNums,string pjNo)
        {
            // There are three outcomes: an empty string when the server accepts the data, the
            // server's errmsg when it does not, and "err:" followed by the raw reply for an error
            // or unrecognized reply. The prefix lets callers tell a transport or format failure
            // from a validation message.
            string flag = "";//可以提交返回空，不能提交返回错误信息
            JavaScriptSerializer jsons = new JavaScriptSerializer();
            // The whole list is serialized to JSON and sent as one encrypted, URL-encoded
            // priceData value. validRowNums, validCellNums and pjNo go as plain parameters, and no
            // session is sent.
            string datalist = jsons.Serialize(priceDatalist);
            datalist = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(datalist));
            Data data = new Data();
            string method = "ecp.api.tender.checkPriceData";
            data.SetValue("method", method);
            data.SetValue("pjNo", pjNo);
            data.SetValue("priceData", datalist);
            data.SetValue("validRowNums", validRowNums);
            data.SetValue("validCellNums", validCellNums);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                // Error_get also stores the parsed error, but the caller receives the full raw
                // reply after the err: prefix. If the error reply cannot be parsed, Error_get
                // throws and this return is never reached.
                Error_get(res);
                flag = "err:" + res;
                return flag;
            }
            if (res.Contains("_response\":\""))
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                checkPriceData_RetStr2 retStr = serializer.Deserialize<checkPriceData_RetStr2>(res);
                string retStr_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_checkPriceData_response);
                checkPriceData_Response data_Response =  serializer.Deserialize<checkPriceData_Response>(retStr_data);
                string success = data_Response.success;
                string errmsg = data_Response.errmsg;
                // A success other than "true" in any case returns errmsg exactly as it came. A
                // null success throws at ToLower.
                flag = success.ToLower() == "true" ? "" : errmsg;
            }
            else if (res.Contains("_response\":{"))
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                checkPriceData_RetStr retStr = serializer.Deserialize<checkPriceData_RetStr>(res);
                // The plain form applies the same rule to the checkPriceData response object.
                flag = retStr.ecp_api_tender_checkPriceData_response.success.ToLower() == "true" ? "" : retStr.ecp_api_tender_checkPriceData_response.errmsg;
            }
            else
            {
                app_Error.error_response = new Error_Response();
                app_Error.error_response.msg = "接口返回内容不正确：" + res;
                Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "验证价格数据 ", res));
                // No early return here, so the err:-prefixed raw reply is returned by the final
                // line.
                flag = "err:" + res;
            }
            return flag;
        }

        /// <summary>
        /// 回传预审文件解密状态接口
        /// </summary>
        public static bool ysjm(string supplier_id, string tender_no, string biaoduan, string tech_file, string tech_file_success, string tech_file_md5, string busi_file, string busi_file_md5, string busi_file_success)
        {
            // Reports the decryption results of the tech_file and busi_file in one call, with
            // their MD5 values and success texts. supplier_id goes into the request as given,
            // without the SM4 encryption used by zgys_get, and no session is sent. biaoduan is
            // sent under the name section_code.
            string flag = "";
            Data data = new Data();
            string method = "ecp.api.tendernew.decript";
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("tech_file", tech_file);
            data.SetValue("section_code", biaoduan);
            data.SetValue("tech_file_success", tech_file_success);
            data.SetValue("tech_file_md5", tech_file_md5);
            data.SetValue("busi_file", busi_file);
            data.SetValue("busi_file_md5", busi_file_md5);
            data.SetValue("busi_file_success", busi_file_success);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    // The encrypted form is read through Rootobjectzgys and the plain form through
                    // SingleDecript_RetStr, each via its ecp_api_tendernew_decript_response
                    // member. Both yield a success string.
                    Rootobjectzgys retStr = serializer.Deserialize<Rootobjectzgys>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tendernew_decript_response);
                    SingleDecript_Response singleDecript_Response = serializer.Deserialize<SingleDecript_Response>(res_data);
                    flag = singleDecript_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    SingleDecript_RetStr retStr = serializer.Deserialize<SingleDecript_RetStr>(res);
                    flag = retStr.ecp_api_tendernew_decript_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "回传ECP预审文件解密状态接口 supplier_id:" + supplier_id + "tech_file:" + tech_file + "tech_file_success:" + tech_file_success + "tech_file_md5:" + tech_file_md5 + "busi_file:" + busi_file + "busi_file_md5:" + busi_file_md5, res));
                    return false;
                }
                // Case-insensitive comparison with "true"; a null success throws.
                return flag.ToLower() == "true" ? true : false;
            }
        }

        /// <summary>
        /// 提交通过ECP文件接口
        /// </summary>
        public static bool zgshtj(string session, string supplier_id, string tender_no, string section_code, string tech_file_path, string tech_file_size, string tech_file_type, string tech_file_name, string tech_file_view, string busi_file_path, string busi_file_size, string busi_file_type, string busi_file_name, string busi_file_view, ref string receipt_no)
        {
            // Submits the technical and business file details for a tender section and returns the
            // server's success flag, with receipt_no filled from a parsed reply. SetSession runs
            // before the method parameter is added; both are in data before MakeSign runs. The
            // size fields are strings here, passed as given.
            Data data = new Data();
            string method = "ecp.api.tendernew.done";
            SetSession(data, session);
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("section_code", section_code);
            data.SetValue("tech_file_path", tech_file_path);
            data.SetValue("tech_file_size", tech_file_size);
            data.SetValue("tech_file_type", tech_file_type);
            data.SetValue("tech_file_name", tech_file_name);
            data.SetValue("tech_file_view", tech_file_view);
            data.SetValue("busi_file_path", busi_file_path);
            data.SetValue("busi_file_size", busi_file_size);
            data.SetValue("busi_file_type", busi_file_type);
            data.SetValue("busi_file_name", busi_file_name);
            data.SetValue("busi_file_view", busi_file_view);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                bool flag = false;
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Rootobject retStr = serializer.Deserialize<Rootobject>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tendernew_done_response);
                    sesses done_Response = serializer.Deserialize<sesses>(res_data);
                    // In the encrypted form, sesses.success is already a bool and is used
                    // directly.
                    flag = done_Response.success;
                    receipt_no = done_Response.receipt_no;

                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderDone_RetStr retStr = serializer.Deserialize<TenderDone_RetStr>(res);
                    // In the plain form, success is a string compared exactly with "true", with no
                    // lower-casing, so "True" yields false here although it would count in
                    // TenderDone_get.
                    flag = retStr.ecp_api_tendernew_done_response.success == "true" ? true : false;
                    receipt_no = retStr.ecp_api_tendernew_done_response.receipt_no;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    // Unrecognized reply: the raw text is stored as the error, logged, and false
                    // is returned.
                    Log.Error_ext(4, "", "", "", string.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "ecp.api.tender.done", "提交预审文件：", res));
                    return false;
                }
                return flag;
            }
        }

        /// <summary>
        /// 预审通过单个文件上传后回传解密状态
        /// </summary>
        public static bool zgys_get(string supplier_id, string tender_no, string file_path, string file_success, string file_md5, string file_type, string biaoduan, string tender_sys_flag)
        {
            // Same flow as singleDecript_get, sent to ecp.api.tendernew.singledecript with
            // biaoduan as section_code. Only the b and t codes are expanded; m, m2 and any other
            // code are sent exactly as passed.
            supplier_id = HttpUtility.UrlEncode(Common.EcpApi.SMCrypt.SM4.EncryptCBC(supplier_id));
            string flag = "";
            Data data = new Data();
            string method = "ecp.api.tendernew.singledecript";
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("file_path", file_path);
            data.SetValue("file_success", file_success);
            data.SetValue("file_md5", file_md5);
            switch (file_type.ToLower().Trim())
            {
                case "b":
                    file_type = "busi";
                    break;
                case "t":
                    file_type = "tech";
                    break;
                default:
                    break;
            }
            // The possibly expanded file_type is stored before signing, as in singleDecript_get.
            data.SetValue("file_type",file_type);
            data.SetValue("section_code", biaoduan);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Rootobjectzgys retStr = serializer.Deserialize<Rootobjectzgys>(res);
                    // The encrypted string is read from the tendernew singledecript member of
                    // Rootobjectzgys and decrypted into SingleDecript_Response.
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tendernew_singledecript_response);
                    SingleDecript_Response singleDecript_Response = serializer.Deserialize<SingleDecript_Response>(res_data);
                    flag = singleDecript_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    SingleDecript_RetStr retStr = serializer.Deserialize<SingleDecript_RetStr>(res);
                    flag = retStr.ecp_api_tendernew_singledecript_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", tender_no, "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "ecp.api.tender.zgys_get", "单个上传解密状态 supplier_id:" + supplier_id + "file_path:" + file_path + "file_success:" + file_success + "file_type:" + file_type + "file_md5:" + file_md5, res));
                    return false;
                }
                // Case-insensitive comparison with "true"; a null success throws.
                return flag.ToLower() == "true" ? true : false;
            }
        }
        /// <summary>
        /// 预审文件传fastdfs返回成功回传ECP文件地址
        /// </summary>
        public static bool updatestatus(string supplier_id,string tender_no,string section_code,string tender_sys_flag,string file_type,string fastdfs_path)
        {
            // Sends the FastDFS path of a stored file back for a tender section, with no session
            // and with supplier_id as given. The raw reply is written to the log on every call
            // before it is parsed. An unrecognized reply stores the error and returns false
            // without a separate log line; the text is already in the log from that first entry.
            Data data = new Data();
            string method = "ecp.api.tender.updatestatus"; 
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("file_type", file_type);
            data.SetValue("fastdfs_path", fastdfs_path);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            Log.Error_ext(4, "", tender_no, "", res);
            // Starts as "false", and both parsed branches replace it with the server's success
            // text.
            string success = "false";
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    // The sing type maps the encrypted string held in
                    // ecp_api_tender_updatestatus_response.
                    sing retStr = serializer.Deserialize<sing>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_updatestatus_response);
                    SingleDecript_Response singleDecript_Response = serializer.Deserialize<SingleDecript_Response>(res_data);
                    success = singleDecript_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    SingleDecript_RetStr retStr = serializer.Deserialize<SingleDecript_RetStr>(res);
                    // In the plain form, success comes from the updatestatus member of
                    // SingleDecript_RetStr, which must be present.
                    success = retStr.ecp_api_tender_updatestatus_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    return false;
                }
                return success.ToLower() == "true" ? true : false;
            }
        }
        /// <summary>
        /// 预审文件传fastdfs返回成功回传ECP文件地址.新接口
        /// </summary>
        public static bool updatestatus_ys(string supplier_id, string tender_no, string section_code, string tender_sys_flag, string file_type, string fastdfs_path)
        {
            // Same flow as updatestatus, sent to ecp.api.tendernew.updatestatus. The encrypted
            // form is read through singnew, and the plain form through the tendernew updatestatus
            // member of SingleDecript_RetStr.
            Data data = new Data();
            string method = "ecp.api.tendernew.updatestatus";
            data.SetValue("method", method);
            data.SetValue("supplier_id", supplier_id);
            data.SetValue("tender_no", tender_no);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("file_type", file_type);
            data.SetValue("fastdfs_path", fastdfs_path);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            // As in updatestatus, every raw reply is logged before it is parsed.
            Log.Error_ext(4, "", tender_no, "", res);
            string success = "false";
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    singnew retStr = serializer.Deserialize<singnew>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tendernew_updatestatus_response);
                    SingleDecript_Response singleDecript_Response = serializer.Deserialize<SingleDecript_Response>(res_data);
                    success = singleDecript_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    SingleDecript_RetStr retStr = serializer.Deserialize<SingleDecript_RetStr>(res);
                    success = retStr.ecp_api_tendernew_updatestatus_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    return false;
                }
                return success.ToLower() == "true" ? true : false;
            }
        }


        /// <summary>
        /// Guid.ToString() with no format gives 36 characters in 8-4-4-4-12 groups. Removing the
        /// four hyphens leaves 32 lowercase hexadecimal characters; for example,
        /// 3f2504e0-4f89-11d3-9a0c-0305e82c3301 becomes 3f2504e04f8911d39a0c0305e82c3301.
        /// </summary>
        public static string GenerateNonceStr()
        {
            //产生随机数的代码
            return Guid.NewGuid().ToString().Replace("-", "");
        }


        /// <summary>
        /// 生成文件时间戳
        /// </summary>
        public static TimeStampToken_Response SJC(string path)
        {
            // Hashes a file with SHA1 and asks the server for a timestamp token for that hash,
            // using the stored login session. It returns an empty TimeStampToken_Response, not
            // null, when the file cannot be opened or hashed. It returns null when the timestamp
            // call gets an error or unrecognized reply, and the server's token otherwise.
            TimeStampToken_Response SJC = new TimeStampToken_Response();
            string filehash = "";

            System.IO.FileStream file = null;
            try
            {
                // FileStream(path, FileMode.Open) asks for read and write access, so a missing,
                // read-only or locked file throws here. The empty catch swallows it and filehash
                // stays empty.
                file = new System.IO.FileStream(path, System.IO.FileMode.Open);
                //Hash算法：SHA1 MD5 SHA256 SHA384 SHA512
                //文件哈希值
                //提取哈希值

                RSACryption hasher = new RSACryption();

                // RSACryption.GetHash writes the hash text into filehash through the ref argument;
                // the algorithm name passed is SHA1.
                hasher.GetHash(file, "SHA1", ref filehash);

            }
            catch (Exception)
            {

            }
            finally
            {
                // The finally releases the stream whether or not hashing succeeded, so the file is
                // no longer held open when the network call below runs.
                if (file != null)
                {
                    file.Close();
                    file.Dispose();
                }
            }


            // An empty hash means hashing failed, so no request is sent and the empty response
            // object created above is returned.
            if (filehash != "")
            {
                // Uses app_UserLogin.session directly rather than going through SetSession's
                // empty-string check.
                SJC = ecpApi.TimeStampToken_get(app_UserLogin.session, filehash);
            }

            return SJC;
        }


        /// <summary>
        /// 生成字符串时间戳
        /// </summary>
        public static string SJCbyStr(string str)
        {
            // Does the same as SJC for a string: hashes it with SHA1, requests a token with the
            // stored session, and returns only its filetsa text. If hashing fails, it returns an
            // empty string. If TimeStampToken_get returns null, reading filetsa throws; the outer
            // catch logs that and still returns the empty string.
            string filetsa = "";

            string filehash = "";
            try
            {
                try
                {
                    RSACryption hasher = new RSACryption();

                    // Hash failures are swallowed by the inner catch and leave filehash empty, so
                    // no request follows.
                    hasher.GetHash(str, "SHA1", ref filehash);

                }
                catch (Exception)
                {

                }

                if (filehash != "")
                {
                    // Exceptions from the request itself, including one thrown by Error_get, also
                    // land in the outer catch below.
                    filetsa = ecpApi.TimeStampToken_get(app_UserLogin.session, filehash).filetsa;
                }

            }
            catch (Exception ex)
            {

                // Only the exception message is logged; the method then returns whatever filetsa
                // holds, which is still empty.
                Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "SJCbyStr", "调用时间戳接口 ", ex.Message));
            }

            return filetsa;

        }

        /// <summary>
        /// 预审弃标
        /// </summary>
        /// <param name="session">会话状态</param>
        /// <param name="tender_no">投标ID</param>
        public static bool TenderAbandon_zgys_get(string session, string tender_no, string section_code, string tender_sys_flag)
        {
            // Sends ecp.api.tendernew.abandon for one tender section with the session, and returns
            // true only for a case-insensitive "true" in the parsed success text.
            Data data = new Data();
            string method = "ecp.api.tendernew.abandon";
            data.SetValue("method", method);
            SetSession(data, session);
            data.SetValue("tender_no", tender_no);
            data.SetValue("section_code", section_code);
            data.SetValue("tender_sys_flag", tender_sys_flag);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();

            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                // Starts as "false" and is replaced by the server's success text in both parsed
                // branches.
                string flag = "false";
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderAbandon_RetStr2 retStr = serializer.Deserialize<TenderAbandon_RetStr2>(res);
                    // The encrypted reply is read through the same TenderAbandon_RetStr2 member
                    // and TenderAbandon_Response type that TenderAbandon_get uses.
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_tender_abandon_response);
                    TenderAbandon_Response abandon_Response = serializer.Deserialize<TenderAbandon_Response>(res_data);
                    flag = abandon_Response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    TenderAbandon_RetStr retStr = serializer.Deserialize<TenderAbandon_RetStr>(res);
                    flag = retStr.ecp_api_tender_abandon_response.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", "ecp.api.tender.abandon", "弃标session：" + session, res));
                    return false;
                }
                // A null success throws at ToLower, as in TenderAbandon_get.
                if (flag.ToLower() == "true")
                    return true;
                else
                    return false;
            }
        }

        /**
       * 回传电子文件启停开关状态
        */
        public static bool updateBaseConfig_switch(string fastdfs_switch)
        {
            // Sends the state of a switch to the server as fastdfs_switch, passed as text with no
            // session. The encrypted form is read from ecp_api_config_updateConfig_response, and
            // the plain form from the ecp_api_config_updateConfig_response_debug member of
            // BaseConfig_RetStr.
            Data data = new Data();
            string method = "ecp.api.config.updateConfig";
            data.SetValue("method", method);
            // The switch value is sent exactly as given, with no check on which values are
            // allowed.
            data.SetValue("fastdfs_switch", fastdfs_switch);
            data.SetValue("sign", data.MakeSign());
            string url = data.ToUrl();
            
            string res = HttpService.Get(Config.Ecp_apiUrl + "?" + url, url);
            if (res.Contains("\"error_response\""))
            {
                Error_get(res);
                return false;
            }
            else
            {
                string flag = "false";
                if (res.Contains("_response\":\""))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    BaseConfig_RetStr2 retStr = serializer.Deserialize<BaseConfig_RetStr2>(res);
                    string res_data = Common.EcpApi.SMCrypt.SM4.DecryptCBC(retStr.ecp_api_config_updateConfig_response);
                    BaseConfig_Response response = serializer.Deserialize<BaseConfig_Response>(res_data);
                    flag = response.success;
                }
                else if (res.Contains("_response\":{"))
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    BaseConfig_RetStr retStr = serializer.Deserialize<BaseConfig_RetStr>(res);
                    flag = retStr.ecp_api_config_updateConfig_response_debug.success;
                }
                else
                {
                    app_Error.error_response = new Error_Response();
                    app_Error.error_response.msg = "接口返回内容不正确：" + res;
                    Log.Error_ext(4, "", "", "", String.Format("ECP接口服务-方法名【{0}】-({1})内捕捉到错误，错误内容：{2}", method, "启停开关值：" + fastdfs_switch, res));
                    return false;
                }
                // Returns the case-insensitive comparison directly; a null success throws here.
                return flag.ToLower() == "true";
            }
        }
    }
}
