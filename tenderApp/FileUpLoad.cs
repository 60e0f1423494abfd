/*
 * Uploads one local file to a remote service in fixed-size chunks, resuming from whatever byte
 * count the server reports it already holds. UpLoad sends a begin request; its reply sets the
 * resume offset, raises UpLoadBegin and sends the first chunk. Each chunk reply advances the
 * offset, raises UpLoading, and either sends the next chunk or finishes with UpLoadCompleted. An
 * unexpected or failed reply ends in Abort, which raises UpLoadAborted and notifies the server.
 * Progress lives in CurrentFileUpLoadItem, while the static IsAbort flag is shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using tenderApp.UpLoadService;
using System.ServiceModel;

namespace tenderApp
{
    public class FileUpLoad : IDisposable
    {
        /// <summary>
        /// Endpoint address given to the service client when InitUpLoadService first builds it.
        /// </summary>
        protected string m_serverUrl;

        /// <summary>
        /// Backing delegate that OnUpLoadBegin invokes. The explicit add and remove accessors
        /// combine handlers into this field directly.
        /// </summary>
        private EventHandler<UpLoadBeginEventArgs> mUpLoadBegin;
        public event EventHandler<UpLoadBeginEventArgs> UpLoadBegin
        {
            add { mUpLoadBegin = (EventHandler<UpLoadBeginEventArgs>)Delegate.Combine(mUpLoadBegin, value); }
            remove { mUpLoadBegin = (EventHandler<UpLoadBeginEventArgs>)Delegate.Remove(mUpLoadBegin, value); }
        }

        /// <summary>
        /// Backing delegate invoked by OnUpLoading after every chunk reply that matches the current
        /// item.
        /// </summary>
        private EventHandler<UpLoadingEventArgs> mUpLoading;
        public event EventHandler<UpLoadingEventArgs> UpLoading
        {
            add { mUpLoading = (EventHandler<UpLoadingEventArgs>)Delegate.Combine(mUpLoading, value); }
            remove { mUpLoading = (EventHandler<UpLoadingEventArgs>)Delegate.Remove(mUpLoading, value); }
        }

        /// <summary>
        /// Backing delegate invoked by OnUpLoadCompleted from either of the two completion paths.
        /// </summary>
        private EventHandler<FileUpLoadEventArgs> mUpLoadCompleted;
        public event EventHandler<FileUpLoadEventArgs> UpLoadCompleted
        {
            add { mUpLoadCompleted = (EventHandler<FileUpLoadEventArgs>)Delegate.Combine(mUpLoadCompleted, value); }
            remove { mUpLoadCompleted = (EventHandler<FileUpLoadEventArgs>)Delegate.Remove(mUpLoadCompleted, value); }
        }

        /// <summary>
        /// Backing delegate invoked by OnUpLoadAborted. It is only raised when the current item
        /// still has a FileInfo.
        /// </summary>
        private EventHandler<FileUpLoadEventArgs> mUpLoadAborted;
        public event EventHandler<FileUpLoadEventArgs> UpLoadAborted
        {
            add { mUpLoadAborted = (EventHandler<FileUpLoadEventArgs>)Delegate.Combine(mUpLoadAborted, value); }
            remove { mUpLoadAborted = (EventHandler<FileUpLoadEventArgs>)Delegate.Remove(mUpLoadAborted, value); }
        }

        /// <summary>
        /// Stays null until the UpLoadService property is first read, which builds it together with
        /// its completion handlers.
        /// </summary>
        protected UpLoadServiceClient m_upLoadService = null;
        protected FileUpLoad()
        {
            // The default chunk is 1024 * 1024 * 2 = 2,097,152 bytes. It is used both as the read
            // size and as the amount added to UpLoadedSize after each chunk reply.
            SingleUpLoadSize = 1024 * 1024 * 2;
            IsUpLoading = false;
        }

        public FileUpLoad(string serverUrl,string newUpPath, FileInfo finfo)
            : this()
        {
            m_serverUrl = serverUrl;

            // The file is opened only to learn its length. A missing or locked file makes the
            // constructor throw before any item is created.
            var flen = 0L;
            using (var fs = finfo.OpenRead())
            {
                flen = fs.Length;
                fs.Close();
            }
         
            // The ID is a new GUID with its hyphens removed, giving 32 hex characters. Server
            // replies are matched against it to tell this upload apart from others.
            CurrentFileUpLoadItem = new FileUpLoadItem()
            {
                FileInfo = finfo,
                FileSize = flen,
                ID = Guid.NewGuid().ToString().Replace("-", string.Empty),
                UpLoadedSize = 0,
                UpPath = newUpPath
            };
        }

        #region Properties
        /// <summary>
        /// Creates the client lazily on first read. Later reads return the same client, so its
        /// completion handlers are attached only once.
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

        private int m_singleUpLoadSize;
        public int SingleUpLoadSize
        {
            get { return this.m_singleUpLoadSize; }
            set { this.m_singleUpLoadSize = value; }
        }

        private FileUpLoadItem m_currentFileUpLoadItem;
        public FileUpLoadItem CurrentFileUpLoadItem
        {
            get { return this.m_currentFileUpLoadItem; }
            protected set { this.m_currentFileUpLoadItem = value; }
        }

        private bool m_isUpLoading;
        public bool IsUpLoading
        {
            get { return this.m_isUpLoading; }
            protected set { this.m_isUpLoading = value; }
        }

        /// <summary>
        /// Static, so setting it stops every instance. Once set, UpLoad starts nothing and chunk
        /// replies are ignored. This class never sets or clears it itself.
        /// </summary>
        public static bool IsAbort { get; set; }

        #endregion
        #region Methods

        /// <summary>
        /// 开始上传
        /// </summary>
        public void UpLoad(bool isContinue, string fname)
        {
            // A second call while this instance is uploading, or any call while the shared IsAbort
            // flag is set, starts nothing.
            if (!IsUpLoading && !IsAbort)
            {
                IsUpLoading = true;
                // Only an empty fname falls back to the local file name; a null fname is passed on
                // unchanged. isContinue and the item's ID and UpPath go to the server, whose reply
                // is handled in BeginUpLoadCompleted.
                this.UpLoadService.BeginUpLoadAsync(fname == "" ? this.CurrentFileUpLoadItem.FileInfo.Name : fname, CurrentFileUpLoadItem.FileSize, CurrentFileUpLoadItem.ID, isContinue, CurrentFileUpLoadItem.UpPath);

                try
                {
                    // This synchronous call reports 1 at start, and the completion and abort paths
                    // report 0. Its failures are swallowed so they never stop the upload.
                    this.UpLoadService.SaveClientUcount(MainWindow.clientUserId, 1);
                }
                catch { }
            }
        }

        /// <summary>
        /// Can be reached from the reply handlers, from UpLoadFileContent after a failed retry, or
        /// from outside. It does not reset IsUpLoading, so that flag stays as it was.
        /// </summary>
        public virtual void Abort()
        {
            if (CurrentFileUpLoadItem != null)
            {
                if (CurrentFileUpLoadItem.FileInfo != null)
                {
                    OnUpLoadAborted(new FileUpLoadEventArgs()
                    {
                        ID = CurrentFileUpLoadItem.ID,
                        FileName = CurrentFileUpLoadItem.FileInfo.Name
                    });
                }
                CurrentFileUpLoadItem.Abort();
                // The server is told to abort only if a client was already built. The
                // SaveClientUcount call just below goes through the property, though, and builds
                // one if none exists.
                if (m_upLoadService != null)
                    m_upLoadService.AbortAsync(CurrentFileUpLoadItem.ID, true, CurrentFileUpLoadItem.UpPath);
                try
                {
                    this.UpLoadService.SaveClientUcount(MainWindow.clientUserId, 0);
                }
                catch { };
                // Disposes the item but keeps the reference, so CurrentFileUpLoadItem is not null
                // afterwards.
                CurrentFileUpLoadItem.Dispose();
            }
        }

        protected virtual void InitUpLoadService()
        {
            // Transport security needs an https endpoint. The int.MaxValue limits keep 2 MB chunk
            // messages, and larger ones, from being rejected for size.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
            {
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };

             // Send and receive are each limited to 30 seconds. A slow chunk then surfaces as a
             // faulted reply in UpLoadCompleted and leads to Abort.
             binding.SendTimeout = new TimeSpan(0,0,30);
            binding.ReceiveTimeout = new TimeSpan(0, 0, 30);

            m_upLoadService = new UpLoadServiceClient(binding, new EndpointAddress(m_serverUrl));

            m_upLoadService.BeginUpLoadCompleted += (sender, e) =>
                                                    {

                                                        try
                                                        {
                                                            // Both an unexpected reply (a result for a different
                                                            // ID, or no current item) and any fault reading the
                                                            // result (or in a handler) end the upload through
                                                            // Abort; IsUpLoading stays true, so the page's stall
                                                            // watcher resumes it.
                                                            if (CurrentFileUpLoadItem != null && CurrentFileUpLoadItem.ID == e.Result.Guid)
                                                            {
                                                                // Resume step: the server's count replaces the local
                                                                // one, so the first chunk is read from where the
                                                                // server left off, for example 4,194,304 after two
                                                                // earlier 2 MB chunks.
                                                                CurrentFileUpLoadItem.UpLoadedSize = e.Result.UploadedSize;
                                                                OnUpLoadBegin(new UpLoadBeginEventArgs()
                                                                {
                                                                    ID = CurrentFileUpLoadItem.ID,
                                                                    FileName = CurrentFileUpLoadItem.FileInfo.Name,
                                                                    FileSize = CurrentFileUpLoadItem.FileSize,
                                                                    UpLoadedSize = CurrentFileUpLoadItem.UpLoadedSize
                                                                  
                                                                });
                                                                UpLoadFileContent();
                                                            }
                                                            else Abort();
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // The failure is logged with only its message before
                                                            // the upload is aborted.
                                                            Common.EcpApi.Log.Error("err", ex.Message);
                                                            Abort();
                                                        }

                                                        
                                                    };
            // Handles the reply to each UpLoadAsync call. This is where the chunk loop continues
            // or ends.
            m_upLoadService.UpLoadCompleted += (sender, e) =>
                                               {
                                                   // After a global abort, replies are dropped without
                                                   // changing IsUpLoading or raising any event.
                                                   if (IsAbort)
                                                   {
                                                       return;
                                                   }
                                                   try
                                                   {
                                                       // An empty result just returns. No further chunk is
                                                       // sent, and IsUpLoading stays true.
                                                       if (string.IsNullOrEmpty(e.Result)) { return; }
                                                   }
                                                   catch (Exception ex)
                                                   {
                                                       // 本块上传失败：终止上传（引发 UpLoadAborted），由页面续传
                                                       Common.EcpApi.Log.Error("err", ex.Message);
                                                       Abort();
                                                       return;
                                                   }
                                                   // The result must echo this item's ID; any other
                                                   // value goes to the else branch and aborts.
                                                   if (CurrentFileUpLoadItem != null && CurrentFileUpLoadItem.ID == e.Result)
                                                   {
                                                       // A failed call does not get here: reading e.Result
                                                       // above throws and the upload is aborted.
                                                       if (e.Error == null)
                                                           CurrentFileUpLoadItem.UpLoadedSize += SingleUpLoadSize;
                                                       else Common.EcpApi.Log.Error("err", IsUpLoading.ToString());
                                                       // The offset counts whole chunks, so a 5 MB file
                                                       // with 2 MB chunks reports 2, 4 and then 6 MB. The
                                                       // final value can exceed FileSize.
                                                       OnUpLoading(new UpLoadingEventArgs()
                                                                   {
                                                                       FileName = CurrentFileUpLoadItem.FileInfo.Name,
                                                                       ID = CurrentFileUpLoadItem.ID,
                                                                       UpLoadedSize = CurrentFileUpLoadItem.UpLoadedSize
                                                                   });
                                                       // When this returns true, the client count is
                                                       // reported as 0, IsUpLoading is cleared and
                                                       // UpLoadCompleted is raised before the item is
                                                       // disposed.
                                                       if (CurrentFileUpLoadItem.IsUpLoadCompleted())
                                                       {
                                                           try
                                                           {
                                                               this.UpLoadService.SaveClientUcount(MainWindow.clientUserId, 0);
                                                           }
                                                           catch { };
                                                           IsUpLoading = false;
                                                           OnUpLoadCompleted(new FileUpLoadEventArgs()
                                                                             {
                                                                                 FileName = CurrentFileUpLoadItem.FileInfo.Name,
                                                                                 ID = CurrentFileUpLoadItem.ID
                                                                             });
                                                           CurrentFileUpLoadItem.Dispose();
                                                       }
                                                       else
                                                       {
                                                           // Pauses the callback thread for 50 ms before
                                                           // sending the next chunk.
                                                           System.Threading.Thread.Sleep(50);
                                                           try
                                                           {
                                                               // If the retry also fails, UpLoadFileContent has
                                                               // already aborted. Its exception is only logged
                                                               // here, so nothing propagates out of the handler.
                                                               UpLoadFileContent();
                                                           }
                                                           catch (Exception ex)
                                                           {
                                                               Common.EcpApi.Log.Error("err", ex.Message);
                                                           }
                                                       }
                                                   }
                                                   else
                                                   {
                                                       // IsUpLoading is cleared before aborting, so a later
                                                       // UpLoad call can start again.
                                                       IsUpLoading = false;
                                                       Abort();
                                                   }
                                               };
        }

        /// <summary>
        /// Sends the next chunk asynchronously or, once nothing is left to read, finishes the
        /// upload. It is used only after BeginUpLoadCompleted, so m_upLoadService has already been
        /// built.
        /// </summary>
        protected virtual void UpLoadFileContent()
        {
            // Passes the chunk size and the current UpLoadedSize to the item. Because the size is
            // added after each reply, each call continues from the previous chunk's end.
            byte[] buf = CurrentFileUpLoadItem.Read(SingleUpLoadSize, CurrentFileUpLoadItem.UpLoadedSize);
            // An empty or null read means there is nothing left at the current offset (the server
            // already holds the whole file, or it is empty), and the upload is then completed.
            if (buf != null && buf.Length > 0)
            {
                try
                {
                    m_upLoadService.UpLoadAsync(buf, CurrentFileUpLoadItem.ID, CurrentFileUpLoadItem.UpPath);
                }
                catch (Exception)
                {
                    // A failed send is retried once with the same buffer. A second failure aborts
                    // and rethrows a new exception that carries only the original message.
                    try
                    {
                        m_upLoadService.UpLoadAsync(buf, CurrentFileUpLoadItem.ID, CurrentFileUpLoadItem.UpPath);
                    }
                    catch (Exception ex)
                    {
                        Abort();
                        throw new Exception(ex.Message);
                    }
                }
            }
            else
            {
                // Same completion sequence as the reply handler uses when IsUpLoadCompleted
                // returns true.
                try
                {
                    this.UpLoadService.SaveClientUcount(MainWindow.clientUserId, 0);
                }
                catch { };
                IsUpLoading = false;
                OnUpLoadCompleted(new FileUpLoadEventArgs() { FileName = CurrentFileUpLoadItem.FileInfo.Name, ID = CurrentFileUpLoadItem.ID });
                CurrentFileUpLoadItem.Dispose();
            }
        }

        /// <summary>
        /// Invokes the UpLoadBegin handlers synchronously, with this instance as the sender.
        /// </summary>
        protected virtual void OnUpLoadBegin(UpLoadBeginEventArgs e)
        {
            if (mUpLoadBegin != null)
                mUpLoadBegin(this, e);
        }

        /// <summary>
        /// Invokes the UpLoading progress handlers synchronously on the thread running the reply
        /// handler.
        /// </summary>
        protected virtual void OnUpLoading(UpLoadingEventArgs e)
        {
            if (mUpLoading != null)
                mUpLoading(this, e);
        }

        /// <summary>
        /// Invokes the UpLoadCompleted handlers before the item is disposed, so they can still read
        /// the item.
        /// </summary>
        protected virtual void OnUpLoadCompleted(FileUpLoadEventArgs e)
        {
            if (mUpLoadCompleted != null)
                mUpLoadCompleted(this, e);
        }

        /// <summary>
        /// Called from Abort before the item is aborted and disposed.
        /// </summary>
        protected virtual void OnUpLoadAborted(FileUpLoadEventArgs e)
        {
            if (mUpLoadAborted != null)
                mUpLoadAborted(this, e);
        }
        /// <summary>
        /// Drops the client reference without closing it, then disposes the current item. A later
        /// UpLoadService read would build a new client.
        /// </summary>
        public void Dispose()
        {
            if (m_upLoadService != null)
            {
                m_upLoadService = null;
            }
            if (CurrentFileUpLoadItem != null)
                CurrentFileUpLoadItem.Dispose();
        }
        #endregion
    }

    /// <summary>
    /// Sent with UpLoadBegin; it carries the total size and the server-reported resume offset.
    /// </summary>
    public class UpLoadBeginEventArgs : FileUpLoadEventArgs
    {
        public long FileSize { get; set; }

        public long UpLoadedSize { get; set; }
    }

    /// <summary>
    /// Sent with UpLoading after each matched chunk reply, carrying the running offset.
    /// </summary>
    public class UpLoadingEventArgs : FileUpLoadEventArgs
    {
        public long UpLoadedSize { get; set; }
    }

    /// <summary>
    /// Carries a retry count and the exception that caused the retry.
    /// </summary>
    public class ReUpLoadEventArgs : FileUpLoadEventArgs
    {
        public int ReUpLoadTimes { get; set; }

        public Exception InnerException { get; set; }
    }
}
