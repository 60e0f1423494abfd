using System;
using System.ServiceModel;
using System.IO;
using System.Threading;
using Talvebex.FileUpLoad.Service;

namespace Talvebex.FileUpLoad
{
    /// <summary>
    /// 文件上传类
    /// </summary>
    public class FileUpLoad: IDisposable
    {

        #region 事件/消息
        /// <summary>
        /// 开始文件上传前触发的事件/消息
        /// </summary>
        public event EventHandler<UpLoadBeginEventArgs> UpLoadBegin;

        /// <summary>
        /// 上传文件时触发的事件/消息
        /// </summary>
        public event EventHandler<UpLoadingEventArgs> UpLoading;

        /// <summary>
        /// 文件上传完毕时触发的事件/消息
        /// </summary>
        public event EventHandler<FileUpLoadEventArgs> UpLoadCompleted;

        /// <summary>
        /// 文件上传时终止所触发的事件/消息
        /// </summary>
        public event EventHandler<FileUpLoadEventArgs> UpLoadAborted;
        #endregion

        #region 成员
        /// <summary>
        /// 上传文件服务地址
        /// </summary>
        protected string m_serverUrl;

        /// <summary>
        /// 上传文件服务连接
        /// </summary>
        protected UpLoadServiceClient m_upLoadService = null;

        /// <summary>
        /// 单次上传文件大小
        /// </summary>
        private int m_singleUpLoadSize;

        /// <summary>
        /// 当前正在上传的文件
        /// </summary>
        private FileUpLoadItem m_currentFileUpLoadItem;

        /// <summary>
        /// 正在上传文件
        /// </summary>
        private bool m_isUpLoading;

        /// <summary>
        /// 终止操作
        /// </summary>
        private static bool m_isAbort;
        #endregion

        #region 属性
        /// <summary>
        /// 上传文件服务连接
        /// </summary>
        public virtual UpLoadServiceClient UpLoadService
        {
            get
            {
                if (m_upLoadService == null)
                    InitUpLoadService();

                return m_upLoadService;
            }
        }

        /// <summary>
        /// 单次上传文件大小
        /// </summary>
        public int SingleUpLoadSize
        {
            get { return this.m_singleUpLoadSize; }
            set { this.m_singleUpLoadSize = value; }
        }

        /// <summary>
        /// 当前正在上传的文件
        /// </summary>
        public FileUpLoadItem CurrentFileUpLoadItem
        {
            get { return this.m_currentFileUpLoadItem; }
            protected set { this.m_currentFileUpLoadItem = value; }
        }

        /// <summary>
        /// 正在上传文件
        /// </summary>
        public bool IsUpLoading
        {
            get { return this.m_isUpLoading; }
            protected set { this.m_isUpLoading = value; }
        }

        /// <summary>
        /// 终止操作
        /// </summary>
        public static bool IsAbort
        {
            get { return FileUpLoad.m_isAbort; }
            set { FileUpLoad.m_isAbort = value; }
        }
        #endregion


        #region 构造函数
        /// <summary>
        /// 上传文件类
        /// </summary>
        protected FileUpLoad()
        {
            this.SingleUpLoadSize = 2 * (1024 * 1024);//默认每次上传数据大小为2MB
            this.IsUpLoading = false;
        }

        /// <summary>
        /// 生成文件上传类实例
        /// </summary>
        /// <param name="serverUrl">上传文件服务器地址</param>
        /// <param name="newUpPath">上传的文件存放的具体地址</param>
        /// <param name="finfo">需要上传的文件的文件信息</param>
        public FileUpLoad(string serverUrl, string newUpPath, FileInfo finfo)
            : this()
        {
            this.m_serverUrl = serverUrl;

            long size = 0;
            // Opens the file once only to read its length; this throws at construction if the file
            // cannot be opened.
            using (Stream fs = finfo.OpenRead())
            {
                size = fs.Length;
                fs.Close();
            }

            // The ID is a new GUID without dashes, 32 hex characters, and the server replies must
            // echo it.
            this.CurrentFileUpLoadItem = new FileUpLoadItem() 
                                                        { FileInfo = finfo, 
                                                          FileSize = size,
                                                          ID = Guid.NewGuid().ToString().Replace("-", string.Empty),
                                                          UpLoadedSize = 0,
                                                          UpPath = newUpPath };

        }
        #endregion

        #region 外部调用方法
        /// <summary>
        /// 开始进行文件上传
        /// </summary>
        /// <param name="isContinue">是否继续上传该文件</param>
        /// <param name="fname">服务器中存放的名称，添加该文件名称为改变原来文件名，不设置则按照此文件原有名称保存</param>
        public void UpLoad(bool isContinue, string fname)
        {
            // A second call while this upload is running, or any call while the abort flag is set,
            // starts nothing.
            if (this.IsUpLoading == false && FileUpLoad.IsAbort == false)//如果没有文件正在上传 并且 没有被用户终止则开始上传文件
            {
                this.IsUpLoading = true;//正在上传文件
                // An empty fname keeps the local file name; a null fname is passed on as null.
                this.UpLoadService.BeginUpLoadAsync(fname == "" ? CurrentFileUpLoadItem.FileInfo.Name : fname, 
                                                    this.CurrentFileUpLoadItem.FileSize,
                                                   this.CurrentFileUpLoadItem.ID,
                                                   isContinue,
                                                    CurrentFileUpLoadItem.UpPath);//开始向服务器发送文件准备就绪消息
            }
        }

        /// <summary>
        /// 终止文件上传
        /// </summary>
        public virtual void Abort()
        {
            if (CurrentFileUpLoadItem != null)
            {
                // Observers are notified before the static abort flag is set and before the server
                // is told to discard the partial file.
                this.OnUpLoadAborted(new FileUpLoadEventArgs() { ID = CurrentFileUpLoadItem.ID, FileName = CurrentFileUpLoadItem.FileInfo.Name });//引发文件上传被终止事件

                CurrentFileUpLoadItem.Abort();
                this.IsUpLoading = false;

                // Without a created client there is nothing to tell the server, so only the local
                // flag is set.
                if (m_upLoadService != null)
                    m_upLoadService.AbortAsync(CurrentFileUpLoadItem.ID, true,CurrentFileUpLoadItem.UpPath);//通知服务器文件上传被终止
            }
        }
        #endregion
        #region 内部方法

        /// <summary>
        /// 初始化文件上传服务
        /// </summary>
        protected virtual void InitUpLoadService()
        {
            // An https address gets transport security (TLS); an http one travels in plain HTTP.
            // Message and buffer limits are raised to int.MaxValue so a 2 MB piece fits the default limits.
            BasicHttpBinding basic = new BasicHttpBinding(m_serverUrl.StartsWith("https:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);//传输协议 https 加密，http 不加密
            basic.MaxBufferSize = int.MaxValue;//最大缓冲区大小 
            basic.MaxReceivedMessageSize = int.MaxValue;//最大接收消息大小

            // Created lazily through UpLoadService, so m_serverUrl must be set first;
            // UpLoadFileContent uses the field directly and depends on this having run.
            this.m_upLoadService = new UpLoadServiceClient(basic, new EndpointAddress(m_serverUrl));//创建上传文件服务连接

            #region 上传文件服务事件

            #region 文件准备就绪
            // Runs when the server answers the ready request; the reply's Guid must match this
            // item's ID, otherwise (or when the request failed) the upload is aborted rather than
            // sending data for another file.
            m_upLoadService.BeginUpLoadCompleted += (sender, e) =>
            {
                if (e.Error == null && CurrentFileUpLoadItem != null && CurrentFileUpLoadItem.ID == e.Result.Guid)
                {
                    // Resuming starts from the size the server reports, so a partly stored file
                    // continues at that offset instead of zero.
                    CurrentFileUpLoadItem.UpLoadedSize = e.Result.UploadedSize;//设置文件已上传大小

                    this.OnUpLoadBegin(new UpLoadBeginEventArgs() 
                                                             { ID = CurrentFileUpLoadItem.ID, 
                                                               FileName = CurrentFileUpLoadItem.FileInfo.Name,
                                                               FileSize = CurrentFileUpLoadItem.FileSize,
                                                               UpLoadedSize = CurrentFileUpLoadItem.UpLoadedSize });//引发文件传送开始准备消息

                    this.UpLoadFileContent();//开始文件上传
                }
                else
                    this.Abort();//服务器反馈文件Id不同则终止用户文件上传
            };
            #endregion

            #region 单次上传截止
            // Runs after each piece; the local uploaded size advances only here, so pieces are
            // sent one at a time and never overlap.
            m_upLoadService.UpLoadCompleted += (sender, e) =>
                {
                    // IsAbort is static, so aborting any instance stops every instance from
                    // sending further pieces.
                    if (IsAbort ==true ) return; //当用户终止该文件上传则不再进行文件上传

                    // Reading Result rethrows the call's error; a failed piece aborts the upload.
                    try
                    {
                        if (string.IsNullOrEmpty(e.Result)) return;
                    }
                    catch { this.Abort(); return; }
                    

                    if (CurrentFileUpLoadItem != null && CurrentFileUpLoadItem.ID == e.Result)
                    {
                        // Adds the full piece size even for a shorter last piece, so UpLoadedSize
                        // can exceed FileSize; IsUpLoadCompleted uses >= for that reason. Example:
                        // 5 MB file in 2 MB pieces gives 2, 4, then 6 MB.
                        if (e.Error == null) CurrentFileUpLoadItem.UpLoadedSize += SingleUpLoadSize;//如果没有发生错误，则相应的增加已上传大小
                        this.OnUpLoading(new UpLoadingEventArgs()
                                                {  FileName = CurrentFileUpLoadItem.FileInfo.Name,
                                                    ID = CurrentFileUpLoadItem.ID, 
                                                    UpLoadedSize = CurrentFileUpLoadItem.UpLoadedSize });//触发单次文件上传截止事件

                        if (CurrentFileUpLoadItem.IsUpLoadCompleted())//如果文件已经上传完毕
                        {
                            this.IsUpLoading = false;//完成文件上传
                            this.OnUpLoadCompleted(new FileUpLoadEventArgs() {  FileName = CurrentFileUpLoadItem.FileInfo.Name, ID = CurrentFileUpLoadItem.ID });//响应文件上传完毕
                            this.CurrentFileUpLoadItem.Dispose();//文件上传完毕，关闭文件流
                        }
                        else//如果文件还未上传完毕,则延迟50毫秒后继续上传
                        {
                            // This blocks the thread that raised the completion callback for 50 ms
                            // before the next piece is sent.
                            Thread.Sleep(50);
                            this.UpLoadFileContent();//开始文件上传
                        }
                    }
                    else//文件上传错误，终止文件上传
                    {
                        this.IsUpLoading = false;
                        this.Abort();
                    }
                    
                };
            #endregion

            #endregion
        }

        /// <summary>
        /// 完成一次文件部分数据的上传
        /// </summary>
        protected virtual void UpLoadFileContent()
        {
            // Reads from the current uploaded size so the stream position always follows the
            // server-confirmed offset, including after a resume.
            byte[] buffer = CurrentFileUpLoadItem.Read(this.SingleUpLoadSize, CurrentFileUpLoadItem.UpLoadedSize);//读取制定大小的数据块

            // A null or empty buffer means nothing is left to read (the server already holds the
            // whole file, or it is empty), and the upload is then completed.
            if (buffer != null && buffer.LongLength > 0)
            {
                try
                {
                    // The asynchronous call can throw only when starting the send; one more
                    // attempt is made before giving up.
                    this.m_upLoadService.UpLoadAsync(buffer, CurrentFileUpLoadItem.ID, CurrentFileUpLoadItem.UpPath);//上传数据块
                }
                catch (Exception)//如果出现异常再次重试
                {
                    try
                    {
                        this.m_upLoadService.UpLoadAsync(buffer, CurrentFileUpLoadItem.ID, CurrentFileUpLoadItem.UpPath);//上传数据块
                    }
                    catch (Exception ex)
                    {
                        this.Abort();

                        // Only the message is kept; the original exception type and stack trace
                        // are lost.
                        throw new Exception(ex.Message);
                    }
                }

            }
            else//文件上传完毕
            {
                this.IsUpLoading = false;//完成文件上传
                this.OnUpLoadCompleted(new FileUpLoadEventArgs() { FileName = CurrentFileUpLoadItem.FileInfo.Name, ID = CurrentFileUpLoadItem.ID });//响应文件上传完毕
                this.CurrentFileUpLoadItem.Dispose();//文件上传完毕，关闭文件流
            }
        }

        /// <summary>
        /// 引发开始文件上传消息
        /// </summary>
        /// <param name="e">文件开始传送引发的事件</param>
        protected virtual void OnUpLoadBegin(UpLoadBeginEventArgs e)
        {
            if (this.UpLoadBegin != null)
                this.UpLoadBegin(this, e);
        }

        /// <summary>
        /// 引发文件上传消息
        /// </summary>
        /// <param name="e">文件上传时引发的事件</param>
        protected virtual void OnUpLoading(UpLoadingEventArgs e)
        {
            if (this.UpLoading != null)
                this.UpLoading(this, e);
        }

        /// <summary>
        /// 引发文件上传完毕消息
        /// </summary>
        /// <param name="e">文件上传时引发的事件</param>
        protected virtual void OnUpLoadCompleted(FileUpLoadEventArgs e)
        {
            if (this.UpLoadCompleted != null)
                this.UpLoadCompleted(this, e);
        }

        /// <summary>
        /// 引发文件上传终止消息
        /// </summary>
        /// <param name="e">文件上传终止时引发的事件</param>
        protected virtual void OnUpLoadAborted(FileUpLoadEventArgs e)
        {
            if (this.UpLoadAborted != null)
                this.UpLoadAborted(this, e);
        }
        #endregion


        #region IDisposable 成员

        public void Dispose()
        {
            // The client is only dropped, never closed; a later UpLoadService access will create a
            // fresh one.
            if (m_upLoadService != null)
            {
                m_upLoadService = null;
            }

            if (CurrentFileUpLoadItem != null) this.CurrentFileUpLoadItem.Dispose();
        }

        #endregion
    }
}
