/*
 * Holds the state of one file upload and serves its content in chunks. Read opens the file on
 * first use, can seek, and caps each chunk so UpLoadedSize plus the chunk never passes FileSize.
 * Read never changes UpLoadedSize, so the cap moves only as other code sets it. When nothing is
 * left, Read closes the stream and returns null; Dispose also closes it. Abort sets a static flag
 * on FileUpLoad rather than state on this item, and FileUpLoadEventArgs pairs an ID with a file
 * name.
 */
using System;
using System.IO;

namespace tenderApp
{
    /// <summary>
    /// 文件上传信息类
    /// </summary>
    public class FileUpLoadItem:IDisposable
    {
        /// <summary>
        /// Opened lazily by Read and released by CloseFileStream; null means no open stream, so a
        /// Read after a close reopens the file.
        /// </summary>
        System.IO.Stream fs = null;
        /// <summary>
        /// FileInfo
        /// </summary>
        public System.IO.FileInfo FileInfo
        {
            get
            {
                return m_FileInfo;
            }
            internal set
            {
                m_FileInfo = value;
            }
        }
        private System.IO.FileInfo m_FileInfo;

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_id;
            }
            internal set
            {
                m_id = value;
            }
        }
        private string m_id;
        /// <summary>
        /// 开始上传的时间
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return m_StartDate;
            }
            internal set
            {
                m_StartDate = value;
            }
        }
        private DateTime m_StartDate;

        /// <summary>
        /// 结束上传的时间
        /// </summary>
        public DateTime OverDate
        {
            get
            {
                return m_OverDate;
            }
            internal set
            {
                m_OverDate = value;
            }
        }
        private DateTime m_OverDate;

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// 已上传的大小
        /// </summary>
        public long UpLoadedSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// 要上传到的路径
        /// </summary>
        public string UpPath
        {
            get;
            internal set;
        }

        /// <summary>
        /// 读取数据，返回null并关闭文件流表为读取完成
        /// </summary>
        /// <param name="offset">偏移量</param>
        public byte[] Read(int size,long offset)
        {
            if (this.fs == null)
            {
                this.fs = FileInfo.OpenRead();
            }
            // A negative offset keeps reading from the current stream position; zero or more seeks
            // from the start of the file.
            if (offset>-1)
            {
                this.fs.Seek(offset, System.IO.SeekOrigin.Begin);
            }
            // Example: FileSize 1000, UpLoadedSize 900, size 256 gives size 100; the cast fits
            // because the remainder is then smaller than the int size.
            if (this.UpLoadedSize + size > this.FileSize) size = (int)(this.FileSize-this.UpLoadedSize);
            // Zero or less means nothing remains, including when UpLoadedSize already exceeds
            // FileSize.
            if (size > 0)
            {
                byte[] buffer = new byte[size];
                try
                {
                    // Read may return fewer bytes than asked: read on until the buffer is full; a
                    // file shortened since keeps only the bytes it still has.
                    int read = 0, n;
                    while (read < size && (n = fs.Read(buffer, read, size - read)) > 0) read += n;
                    // The buffer is trimmed so its length is the true number of bytes read.
                    if (read < size) Array.Resize(ref buffer, read);
                }
                catch
                {
                    buffer = null;
                    // Closing before rethrowing means the next Read opens the file again instead
                    // of reusing a failed stream.
                    CloseFileStream();
                    throw;
                }
                return buffer;
            }
            else
            {
                // A null return together with the closed stream marks the end of reading.
                CloseFileStream();
                return null;
            }
        }

        /// <summary>
        /// 断定当前的任务是否已经完成
        /// </summary>
        public bool IsUpLoadCompleted()
        {
            // Also true at once for a zero-length file.
            return this.UpLoadedSize >= this.FileSize;
        }
        /// <summary>
        /// 终止上传过程
        /// </summary>
        public void Abort()
        {
            // The flag is static, so it is not tied to this item.
            FileUpLoad.IsAbort = true;
        }

        #region IDisposable 成员
        /// <summary>
        /// 关闭流
        /// </summary>
        protected virtual void CloseFileStream()
        {
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
                // Clearing the field makes repeated calls do nothing and lets Read reopen the
                // file.
                fs = null;
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            CloseFileStream();
            // Dispose must come last, since Read needs FileInfo to open the stream again.
            this.FileInfo = null;
        }

        #endregion
    }

    /// <summary>
    /// Carries an ID and a file name, both freely settable, for passing with an event.
    /// </summary>
    public class FileUpLoadEventArgs : EventArgs
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_id;
            }
            set
            {
                this.m_id = value;
            }
        }
        private string m_id;
        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                this.m_FileName = value;
            }
        }
        private string m_FileName;
    }
}
