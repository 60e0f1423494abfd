namespace tenderApp.DataService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DataService.IDataService")]
    public interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/getEcpUrl", ReplyAction="http://tempuri.org/IDataService/getEcpUrlResponse")]
        string getEcpUrl();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/getEcpUrl", ReplyAction="http://tempuri.org/IDataService/getEcpUrlResponse")]
        System.IAsyncResult BegingetEcpUrl(System.AsyncCallback callback, object asyncState);
        
        string EndgetEcpUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewgetEcpUrl", ReplyAction="http://tempuri.org/IDataService/NewgetEcpUrlResponse")]
        string NewgetEcpUrl(out string app_id, out string aes_key, out string aes_iv);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewgetEcpUrl", ReplyAction="http://tempuri.org/IDataService/NewgetEcpUrlResponse")]
        System.IAsyncResult BeginNewgetEcpUrl(System.AsyncCallback callback, object asyncState);
        
        string EndNewgetEcpUrl(out string app_id, out string aes_key, out string aes_iv, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/getTenderAppUp", ReplyAction="http://tempuri.org/IDataService/getTenderAppUpResponse")]
        string getTenderAppUp();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/getTenderAppUp", ReplyAction="http://tempuri.org/IDataService/getTenderAppUpResponse")]
        System.IAsyncResult BegingetTenderAppUp(System.AsyncCallback callback, object asyncState);
        
        string EndgetTenderAppUp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/getServiceData", ReplyAction="http://tempuri.org/IDataService/getServiceDataResponse")]
        string getServiceData();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/getServiceData", ReplyAction="http://tempuri.org/IDataService/getServiceDataResponse")]
        System.IAsyncResult BegingetServiceData(System.AsyncCallback callback, object asyncState);
        
        string EndgetServiceData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/saveExcelParameter", ReplyAction="http://tempuri.org/IDataService/saveExcelParameterResponse")]
        int saveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/saveExcelParameter", ReplyAction="http://tempuri.org/IDataService/saveExcelParameterResponse")]
        System.IAsyncResult BeginsaveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames, System.AsyncCallback callback, object asyncState);
        
        int EndsaveExcelParameter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/getExcelRowsNum", ReplyAction="http://tempuri.org/IDataService/getExcelRowsNumResponse")]
        int getExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/getExcelRowsNum", ReplyAction="http://tempuri.org/IDataService/getExcelRowsNumResponse")]
        System.IAsyncResult BegingetExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames, System.AsyncCallback callback, object asyncState);
        
        int EndgetExcelRowsNum(ref int init_row, ref int end_row, ref int max_cols, ref string colnames, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewftpGetFileName", ReplyAction="http://tempuri.org/IDataService/NewftpGetFileNameResponse")]
        string NewftpGetFileName(int tenderid, string filetype);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewftpGetFileName", ReplyAction="http://tempuri.org/IDataService/NewftpGetFileNameResponse")]
        System.IAsyncResult BeginNewftpGetFileName(int tenderid, string filetype, System.AsyncCallback callback, object asyncState);
        
        string EndNewftpGetFileName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewftpConn", ReplyAction="http://tempuri.org/IDataService/NewftpConnResponse")]
        FileServiceInterfaces.DataContracts.FtpFileInfo NewftpConn(int tenderid, string filetype);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewftpConn", ReplyAction="http://tempuri.org/IDataService/NewftpConnResponse")]
        System.IAsyncResult BeginNewftpConn(int tenderid, string filetype, System.AsyncCallback callback, object asyncState);
        
        FileServiceInterfaces.DataContracts.FtpFileInfo EndNewftpConn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewftpUpOverFile", ReplyAction="http://tempuri.org/IDataService/NewftpUpOverFileResponse")]
        string NewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewftpUpOverFile", ReplyAction="http://tempuri.org/IDataService/NewftpUpOverFileResponse")]
        System.IAsyncResult BeginNewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm, System.AsyncCallback callback, object asyncState);
        
        string EndNewftpUpOverFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewupOverRmb", ReplyAction="http://tempuri.org/IDataService/NewupOverRmbResponse")]
        bool NewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewupOverRmb", ReplyAction="http://tempuri.org/IDataService/NewupOverRmbResponse")]
        System.IAsyncResult BeginNewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm, System.AsyncCallback callback, object asyncState);
        
        bool EndNewupOverRmb(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewupOverChangbiao", ReplyAction="http://tempuri.org/IDataService/NewupOverChangbiaoResponse")]
        bool NewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewupOverChangbiao", ReplyAction="http://tempuri.org/IDataService/NewupOverChangbiaoResponse")]
        System.IAsyncResult BeginNewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, System.AsyncCallback callback, object asyncState);
        
        bool EndNewupOverChangbiao(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewoverTender", ReplyAction="http://tempuri.org/IDataService/NewoverTenderResponse")]
        int NewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewoverTender", ReplyAction="http://tempuri.org/IDataService/NewoverTenderResponse")]
        System.IAsyncResult BeginNewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime, System.AsyncCallback callback, object asyncState);
        
        int EndNewoverTender(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewoverTender_zige", ReplyAction="http://tempuri.org/IDataService/NewoverTender_zigeResponse")]
        string NewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewoverTender_zige", ReplyAction="http://tempuri.org/IDataService/NewoverTender_zigeResponse")]
        System.IAsyncResult BeginNewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no, System.AsyncCallback callback, object asyncState);
        
        string EndNewoverTender_zige(ref string receipt_no, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewupOverDec", ReplyAction="http://tempuri.org/IDataService/NewupOverDecResponse")]
        bool NewupOverDec(string pj_no, string tender_no, string biaoduan, int step);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewupOverDec", ReplyAction="http://tempuri.org/IDataService/NewupOverDecResponse")]
        System.IAsyncResult BeginNewupOverDec(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState);
        
        bool EndNewupOverDec(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewftpCheckOver", ReplyAction="http://tempuri.org/IDataService/NewftpCheckOverResponse")]
        bool NewftpCheckOver(string pj_no, string tender_no, string biaoduan, int step, ref string fileType, bool t_isNeedUp, bool b_isNeedUp);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewftpCheckOver", ReplyAction="http://tempuri.org/IDataService/NewftpCheckOverResponse")]
        System.IAsyncResult BeginNewftpCheckOver(string pj_no, string tender_no, string biaoduan, int step, ref string fileType, bool t_isNeedUp, bool b_isNeedUp, System.AsyncCallback callback, object asyncState);
        
        bool EndNewftpCheckOver(ref string fileType, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewgetTenderInfo", ReplyAction="http://tempuri.org/IDataService/NewgetTenderInfoResponse")]
        string NewgetTenderInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewgetTenderInfo", ReplyAction="http://tempuri.org/IDataService/NewgetTenderInfoResponse")]
        System.IAsyncResult BeginNewgetTenderInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no, System.AsyncCallback callback, object asyncState);
        
        string EndNewgetTenderInfo(ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewgetTenderStatus", ReplyAction="http://tempuri.org/IDataService/NewgetTenderStatusResponse")]
        bool NewgetTenderStatus(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, ref int status, ref string tb_time);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewgetTenderStatus", ReplyAction="http://tempuri.org/IDataService/NewgetTenderStatusResponse")]
        System.IAsyncResult BeginNewgetTenderStatus(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, ref int status, ref string tb_time, System.AsyncCallback callback, object asyncState);
        
        bool EndNewgetTenderStatus(ref bool isCheck, ref int status, ref string tb_time, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewunLockCheck", ReplyAction="http://tempuri.org/IDataService/NewunLockCheckResponse")]
        bool NewunLockCheck(string pj_no, string tender_no, string biaoduan, int step);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewunLockCheck", ReplyAction="http://tempuri.org/IDataService/NewunLockCheckResponse")]
        System.IAsyncResult BeginNewunLockCheck(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState);
        
        bool EndNewunLockCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewgetTenderEncInfo", ReplyAction="http://tempuri.org/IDataService/NewgetTenderEncInfoResponse")]
        bool NewgetTenderEncInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewgetTenderEncInfo", ReplyAction="http://tempuri.org/IDataService/NewgetTenderEncInfoResponse")]
        System.IAsyncResult BeginNewgetTenderEncInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time, System.AsyncCallback callback, object asyncState);
        
        bool EndNewgetTenderEncInfo(ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewreSetUp", ReplyAction="http://tempuri.org/IDataService/NewreSetUpResponse")]
        bool NewreSetUp(string pj_no, string tender_no, string biaoduan, int step, string type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewreSetUp", ReplyAction="http://tempuri.org/IDataService/NewreSetUpResponse")]
        System.IAsyncResult BeginNewreSetUp(string pj_no, string tender_no, string biaoduan, int step, string type, System.AsyncCallback callback, object asyncState);
        
        bool EndNewreSetUp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewinitUpContinue", ReplyAction="http://tempuri.org/IDataService/NewinitUpContinueResponse")]
        bool NewinitUpContinue(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewinitUpContinue", ReplyAction="http://tempuri.org/IDataService/NewinitUpContinueResponse")]
        System.IAsyncResult BeginNewinitUpContinue(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr, System.AsyncCallback callback, object asyncState);
        
        bool EndNewinitUpContinue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewloadUpContinue", ReplyAction="http://tempuri.org/IDataService/NewloadUpContinueResponse")]
        void NewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewloadUpContinue", ReplyAction="http://tempuri.org/IDataService/NewloadUpContinueResponse")]
        System.IAsyncResult BeginNewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr, System.AsyncCallback callback, object asyncState);
        
        void EndNewloadUpContinue(ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewoverUpContinue", ReplyAction="http://tempuri.org/IDataService/NewoverUpContinueResponse")]
        bool NewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewoverUpContinue", ReplyAction="http://tempuri.org/IDataService/NewoverUpContinueResponse")]
        System.IAsyncResult BeginNewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState);
        
        bool EndNewoverUpContinue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/GetChangbiao_Status", ReplyAction="http://tempuri.org/IDataService/GetChangbiao_StatusResponse")]
        bool GetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/GetChangbiao_Status", ReplyAction="http://tempuri.org/IDataService/GetChangbiao_StatusResponse")]
        System.IAsyncResult BeginGetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, System.AsyncCallback callback, object asyncState);
        
        bool EndGetChangbiao_Status(ref bool isCheck, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/ReChangbiao_Status", ReplyAction="http://tempuri.org/IDataService/ReChangbiao_StatusResponse")]
        bool ReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/ReChangbiao_Status", ReplyAction="http://tempuri.org/IDataService/ReChangbiao_StatusResponse")]
        System.IAsyncResult BeginReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, System.AsyncCallback callback, object asyncState);
        
        bool EndReChangbiao_Status(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/tenderInit", ReplyAction="http://tempuri.org/IDataService/tenderInitResponse")]
        int tenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/tenderInit", ReplyAction="http://tempuri.org/IDataService/tenderInitResponse")]
        System.IAsyncResult BegintenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id, System.AsyncCallback callback, object asyncState);
        
        int EndtenderInit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_Init", ReplyAction="http://tempuri.org/IDataService/scheck_InitResponse")]
        bool scheck_Init(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_Init", ReplyAction="http://tempuri.org/IDataService/scheck_InitResponse")]
        System.IAsyncResult Beginscheck_Init(string guid, string pcname, string cip, string diskno, string cpuno, string target_tender_no, string target_tender_name, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_Init(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_upSpInfo", ReplyAction="http://tempuri.org/IDataService/scheck_upSpInfoResponse")]
        bool scheck_upSpInfo(string guid, string spno, string spname);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_upSpInfo", ReplyAction="http://tempuri.org/IDataService/scheck_upSpInfoResponse")]
        System.IAsyncResult Beginscheck_upSpInfo(string guid, string spno, string spname, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_upSpInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_CheckErr", ReplyAction="http://tempuri.org/IDataService/scheck_CheckErrResponse")]
        bool scheck_CheckErr(string guid, int errsteps);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_CheckErr", ReplyAction="http://tempuri.org/IDataService/scheck_CheckErrResponse")]
        System.IAsyncResult Beginscheck_CheckErr(string guid, int errsteps, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_CheckErr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_UpFile", ReplyAction="http://tempuri.org/IDataService/scheck_UpFileResponse")]
        bool scheck_UpFile(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_UpFile", ReplyAction="http://tempuri.org/IDataService/scheck_UpFileResponse")]
        System.IAsyncResult Beginscheck_UpFile(string guid, string upfilepath, string filehash_soure, string filehash_soure_sign, string filehash_sign, string enckeys, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_UpFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_verifyFile", ReplyAction="http://tempuri.org/IDataService/scheck_verifyFileResponse")]
        bool scheck_verifyFile(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_verifyFile", ReplyAction="http://tempuri.org/IDataService/scheck_verifyFileResponse")]
        System.IAsyncResult Beginscheck_verifyFile(string guid, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_verifyFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_DecFile", ReplyAction="http://tempuri.org/IDataService/scheck_DecFileResponse")]
        bool scheck_DecFile(string guid, string encryptMethod);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_DecFile", ReplyAction="http://tempuri.org/IDataService/scheck_DecFileResponse")]
        System.IAsyncResult Beginscheck_DecFile(string guid, string encryptMethod, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_DecFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_getTypeState", ReplyAction="http://tempuri.org/IDataService/scheck_getTypeStateResponse")]
        string scheck_getTypeState(string guid, string stypename);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_getTypeState", ReplyAction="http://tempuri.org/IDataService/scheck_getTypeStateResponse")]
        System.IAsyncResult Beginscheck_getTypeState(string guid, string stypename, System.AsyncCallback callback, object asyncState);
        
        string Endscheck_getTypeState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/scheck_CheckOver", ReplyAction="http://tempuri.org/IDataService/scheck_CheckOverResponse")]
        bool scheck_CheckOver(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/scheck_CheckOver", ReplyAction="http://tempuri.org/IDataService/scheck_CheckOverResponse")]
        System.IAsyncResult Beginscheck_CheckOver(string guid, System.AsyncCallback callback, object asyncState);
        
        bool Endscheck_CheckOver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewMakeup_Check", ReplyAction="http://tempuri.org/IDataService/NewMakeup_CheckResponse")]
        string NewMakeup_Check(string pjno, string tenderno, string biaoduan, int step);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewMakeup_Check", ReplyAction="http://tempuri.org/IDataService/NewMakeup_CheckResponse")]
        System.IAsyncResult BeginNewMakeup_Check(string pjno, string tenderno, string biaoduan, int step, System.AsyncCallback callback, object asyncState);
        
        string EndNewMakeup_Check(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/Makeup_Info", ReplyAction="http://tempuri.org/IDataService/Makeup_InfoResponse")]
        Entity_MakeUpInfo Makeup_Info(string guid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/Makeup_Info", ReplyAction="http://tempuri.org/IDataService/Makeup_InfoResponse")]
        System.IAsyncResult BeginMakeup_Info(string guid, System.AsyncCallback callback, object asyncState);
        
        Entity_MakeUpInfo EndMakeup_Info(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/MakeUp_UpFile", ReplyAction="http://tempuri.org/IDataService/MakeUp_UpFileResponse")]
        bool MakeUp_UpFile(string guid, string upfilepath, string filetype);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/MakeUp_UpFile", ReplyAction="http://tempuri.org/IDataService/MakeUp_UpFileResponse")]
        System.IAsyncResult BeginMakeUp_UpFile(string guid, string upfilepath, string filetype, System.AsyncCallback callback, object asyncState);
        
        bool EndMakeUp_UpFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/MakeUp_UpFile2", ReplyAction="http://tempuri.org/IDataService/MakeUp_UpFile2Response")]
        bool MakeUp_UpFile2(string guid, string upfilepath, string filetype, string filehashsign);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/MakeUp_UpFile2", ReplyAction="http://tempuri.org/IDataService/MakeUp_UpFile2Response")]
        System.IAsyncResult BeginMakeUp_UpFile2(string guid, string upfilepath, string filetype, string filehashsign, System.AsyncCallback callback, object asyncState);
        
        bool EndMakeUp_UpFile2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/MakeUp_Up_mStr", ReplyAction="http://tempuri.org/IDataService/MakeUp_Up_mStrResponse")]
        bool MakeUp_Up_mStr(string guid, string m_str);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/MakeUp_Up_mStr", ReplyAction="http://tempuri.org/IDataService/MakeUp_Up_mStrResponse")]
        System.IAsyncResult BeginMakeUp_Up_mStr(string guid, string m_str, System.AsyncCallback callback, object asyncState);
        
        bool EndMakeUp_Up_mStr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/MakeUp_verifyFile", ReplyAction="http://tempuri.org/IDataService/MakeUp_verifyFileResponse")]
        bool MakeUp_verifyFile(string guid, string filetype);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/MakeUp_verifyFile", ReplyAction="http://tempuri.org/IDataService/MakeUp_verifyFileResponse")]
        System.IAsyncResult BeginMakeUp_verifyFile(string guid, string filetype, System.AsyncCallback callback, object asyncState);
        
        bool EndMakeUp_verifyFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/MakeUp_getFileTypeState", ReplyAction="http://tempuri.org/IDataService/MakeUp_getFileTypeStateResponse")]
        string MakeUp_getFileTypeState(string guid, string filetype);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/MakeUp_getFileTypeState", ReplyAction="http://tempuri.org/IDataService/MakeUp_getFileTypeStateResponse")]
        System.IAsyncResult BeginMakeUp_getFileTypeState(string guid, string filetype, System.AsyncCallback callback, object asyncState);
        
        string EndMakeUp_getFileTypeState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/save_enkey", ReplyAction="http://tempuri.org/IDataService/save_enkeyResponse")]
        int save_enkey(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/save_enkey", ReplyAction="http://tempuri.org/IDataService/save_enkeyResponse")]
        System.IAsyncResult Beginsave_enkey(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype, System.AsyncCallback callback, object asyncState);
        
        int Endsave_enkey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/checkServerBusy", ReplyAction="http://tempuri.org/IDataService/checkServerBusyResponse")]
        bool checkServerBusy();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/checkServerBusy", ReplyAction="http://tempuri.org/IDataService/checkServerBusyResponse")]
        System.IAsyncResult BegincheckServerBusy(System.AsyncCallback callback, object asyncState);
        
        bool EndcheckServerBusy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/RegisterClient", ReplyAction="http://tempuri.org/IDataService/RegisterClientResponse")]
        void RegisterClient(string clientName, string usession, string ip);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/RegisterClient", ReplyAction="http://tempuri.org/IDataService/RegisterClientResponse")]
        System.IAsyncResult BeginRegisterClient(string clientName, string usession, string ip, System.AsyncCallback callback, object asyncState);
        
        void EndRegisterClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/RemoveClient", ReplyAction="http://tempuri.org/IDataService/RemoveClientResponse")]
        void RemoveClient(string clientName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/RemoveClient", ReplyAction="http://tempuri.org/IDataService/RemoveClientResponse")]
        System.IAsyncResult BeginRemoveClient(string clientName, System.AsyncCallback callback, object asyncState);
        
        void EndRemoveClient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/CheckClientCount", ReplyAction="http://tempuri.org/IDataService/CheckClientCountResponse")]
        bool CheckClientCount();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/CheckClientCount", ReplyAction="http://tempuri.org/IDataService/CheckClientCountResponse")]
        System.IAsyncResult BeginCheckClientCount(System.AsyncCallback callback, object asyncState);
        
        bool EndCheckClientCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/getSzcaDriverVersion", ReplyAction="http://tempuri.org/IDataService/getSzcaDriverVersionResponse")]
        string getSzcaDriverVersion(out string szcaDownloadAddress, out bool isVerifySzca);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/getSzcaDriverVersion", ReplyAction="http://tempuri.org/IDataService/getSzcaDriverVersionResponse")]
        System.IAsyncResult BegingetSzcaDriverVersion(System.AsyncCallback callback, object asyncState);
        
        string EndgetSzcaDriverVersion(out string szcaDownloadAddress, out bool isVerifySzca, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/NewunLockCheck_zgys", ReplyAction="http://tempuri.org/IDataService/NewunLockCheck_zgysResponse")]
        bool NewunLockCheck_zgys(string session, string pj_no, string tender_no, string biaoduan, int step, ref string msg);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/NewunLockCheck_zgys", ReplyAction="http://tempuri.org/IDataService/NewunLockCheck_zgysResponse")]
        System.IAsyncResult BeginNewunLockCheck_zgys(string session, string pj_no, string tender_no, string biaoduan, int step, ref string msg, System.AsyncCallback callback, object asyncState);
        
        bool EndNewunLockCheck_zgys(ref string msg, System.IAsyncResult result);
    }
}
