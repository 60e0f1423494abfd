using System;
using System.IO;
using System.Text;

namespace Common.EcpApi
{
    /// <summary>
    /// The client's log: one text file a day (yyyy-MM-dd.log) in the folder path, which is made on
    /// first use. A log that cannot be written is dropped rather than failing the caller.
    /// </summary>
    public static class Log
    {
        private static readonly object locker = new object();

        /// <summary>日志目录，默认为程序目录下的 logs</summary>
        public static string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");

        public static void Info(string title, string msg)
        {
            Write("INFO", title + "：" + msg);
        }

        public static void Error(string title, string msg)
        {
            Write("ERROR", title + "：" + msg);
        }

        /// <summary>
        /// An error with the fields of ext_Log: LogType, target_pj_no, target_tender_no,
        /// target_tender_name and LogInfo.
        /// </summary>
        public static void Error_ext(int LogType, string target_pj_no, string target_tender_no, string target_tender_name, string LogInfo)
        {
            Write("ERROR", string.Format("[{0}] 项目:{1} 标书:{2} {3}：{4}", LogType, target_pj_no, target_tender_no, target_tender_name, LogInfo));
        }

        private static void Write(string level, string text)
        {
            try
            {
                lock (locker)
                {
                    Directory.CreateDirectory(path);
                    File.AppendAllText(Path.Combine(path, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + level + " " + text + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
