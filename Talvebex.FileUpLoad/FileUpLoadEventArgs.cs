namespace Talvebex.FileUpLoad
{
    using System;

    /// <summary>
    /// 指定文件上传中的事件信息
    /// </summary>
    public class FileUpLoadEventArgs : EventArgs
    {
        /// <summary>
        /// 获取或设置文件对应的ID标识
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 获取或设置本次上传的文件名(含目录完整路径) 
        /// </summary>
        public string FileName { get; set; }
    }

    /// <summary>
    /// 指定文件开始上传后的事件信息
    /// </summary>
    public class UpLoadBeginEventArgs : FileUpLoadEventArgs
    {
        /// <summary>
        /// 获取或设置本次上传的文件总大小
        /// </summary>
        public long FileSize { get; set; }

        /// <summary>
        /// 获取或设置文件之前的已经上传大小
        /// </summary>
        public long UpLoadedSize { get; set; }
    }

    /// <summary>
    /// 指定当文件上传时所产生的事件信息
    /// </summary>
    public class UpLoadingEventArgs : FileUpLoadEventArgs
    {
        /// <summary>
        /// 获取或设置本文件已经成功上传的总大小
        /// </summary>
        public long UpLoadedSize { get; set; }
    }

    /// <summary>
    /// 指定当文件出错时所产生的事件信息
    /// </summary>
    public class ReUpLoadEventArgs : FileUpLoadEventArgs
    {
        /// <summary>
        /// 获取或设置文件出错时重新上传的次数
        /// </summary>
        public int ReUpLoadTimes { get; set; }

        /// <summary>
        /// 获取或设置产生的错误信息
        /// </summary>
        public Exception InnerException { get; set; }
    }
}
