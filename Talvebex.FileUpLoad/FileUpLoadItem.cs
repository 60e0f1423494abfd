using System;
using System.IO;

namespace Talvebex.FileUpLoad
{
    /// <summary>
    /// 文件上传项
    /// </summary>
    public class FileUpLoadItem: IDisposable
    {
        #region 属性

        /// <summary>
        /// 文件信息
        /// </summary>
        public FileInfo FileInfo
        {
            get;
            internal set;
        }

        /// <summary>
        /// 项目Id
        /// </summary>
        public string ID
        {
            get;
            internal set;
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            get;
            internal set;
        }

        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime OverDate
        {
            get;
            internal set;
        }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// 已经上传大小
        /// </summary>
        public long UpLoadedSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// 上传目录
        /// </summary>
        public string UpPath
        {
            get;
            internal set;
        }
        #endregion

        #region 字段
        /// <summary>
        /// 上传文件的文件流
        /// </summary>
        private Stream fs = null;

        /// <summary>
        /// 读取指定的size大小的byte[],从offset
        /// </summary>
        /// <param name="size">每次读取的Byte大小</param>
        /// <param name="offset"> ==-1 不寻找，否则使用Seek寻址</param>
        /// <returns></returns>
        public byte[] Read(int size, long offset)
        {
            byte[] buffer = null;

            if (fs == null)//如果打开的文件为null，则初始化文件流
            {
                fs = FileInfo.OpenRead();
            }

            // An offset of -1 or less keeps the current stream position; any other value seeks
            // from the start.
            if (offset > -1) fs.Seek(offset, SeekOrigin.Begin);//寻找Index

            // The last piece is trimmed to the bytes left. Example: FileSize 5 MB, UpLoadedSize 4
            // MB, size 2 MB gives 1 MB.
            if (this.UpLoadedSize + size > this.FileSize)
                size = (int)(this.FileSize - this.UpLoadedSize);//已上传的大小+本次要上传的大小>总文件大小，计算出最后需要上传的大小

            // Zero or a negative remainder means everything is sent; the stream is closed and null
            // returned.
            if (size > 0)//如果还有需要上传的
            {
                buffer = new byte[size];

                try
                {
                    // Read may return fewer bytes than asked: read on until the buffer is full; a
                    // file shortened since keeps only the bytes it still has.
                    int read = 0, n;
                    while (read < size && (n = fs.Read(buffer, read, size - read)) > 0) read += n;
                    if (read < size) Array.Resize(ref buffer, read);

                    return buffer;
                }
                catch
                {
                    // On a read error the stream is closed so the next Read reopens the file, then
                    // the exception is rethrown.
                    this.CloseFileStream();
                    throw;
                }
                
            }
            else//文件已经全部上传完成
            {
                this.CloseFileStream();
                return null;
            }
        }

        /// <summary>
        /// 判断是否已经上传完毕
        /// </summary>
        /// <returns></returns>
        public bool IsUpLoadCompleted()
        {
            // Uses >= because the uploader adds whole piece sizes and may overshoot FileSize.
            return this.UpLoadedSize >= this.FileSize;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 终止文件上传
        /// </summary>
        public void Abort()
        {
            // Sets a static flag, so this affects all uploads in the process, not just this item.
            FileUpLoad.IsAbort = true;//当用户终止该文件上传则不再进行文件上传
        }
        #endregion

        #region 内部方法
        /// <summary>
        /// 关闭文件流
        /// </summary>
        protected virtual void CloseFileStream()
        {
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
                fs = null;
            }
        }
        #endregion

        #region IDisposable 成员

        public void Dispose()
        {
            this.CloseFileStream();

            // FileInfo is cleared after disposal; a later Read would fail when it tries to reopen
            // the file.
            this.FileInfo=null;
        }
        #endregion
    }
}
