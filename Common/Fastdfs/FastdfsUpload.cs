/*
 * Uploads and downloads files on FastDFS through one StorageClientEx held in static fields, so
 * every FastdfsUpload instance shares the same tracker connection and client. The static
 * constructor reads fdfs.conf from the application base directory, opens a tracker connection and
 * builds the client; if that fails the error is only logged and client stays null, and each new
 * instance repeats the setup until it succeeds. uploadFile reports the stored path through its out
 * parameter, while downloadFile splits a stored path into group and file path before fetching it.
 */
using System;
using System.Linq;
using fastdfs.client.net;
using System.Diagnostics;
using System.Threading;
using Common.EcpApi;

namespace Common.Fastdfs
{
    public class FastdfsUpload
    {
        /*
         * method: 客户端调用一次，upload_file、download_file和其它文件操作，可以传入nil作参数
         * 但必须至少传过一次服务器的trackerGroup、tracker_server_count、network_timeout参数（可以用load_from_file）
         * */
        static TrackerClient tracker = null;
        static TrackerServer trackerServer = null;
        static StorageClientEx client = null;
        /// <summary>
        /// Never assigned in this class, so the client is always created with a null storage
        /// server.
        /// </summary>
        static StorageServer storageServer = null;
        static FastdfsUpload()
        {
            try
            {
                // 客户端必须初始化
                ClientGlobal.init(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fdfs.conf"));
                tracker = new TrackerClient();
                trackerServer = tracker.getConnection();
                client = new StorageClientEx(trackerServer, storageServer);
            }
            catch (Exception ex)
            {
                Log.Info("FastdfsUpload", ex.Message);
            }
        }
        public FastdfsUpload()
        {
            // Retries only when the static setup left client null; InitialFastdfsConfig also just
            // logs failures, so client may still be null and the next upload or download then
            // throws inside its try.
            if (client == null)
            {
                InitialFastdfsConfig();
            }
        }
        private void InitialFastdfsConfig()
        {
            try
            {
                // 客户端必须初始化
                ClientGlobal.init(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fdfs.conf"));
                tracker = new TrackerClient();
                trackerServer = tracker.getConnection();
                client = new StorageClientEx(trackerServer, storageServer);
            }
            catch (Exception ex)
            {
                Log.Info("FastdfsUpload", ex.Message);
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="local_filename"></param>
        /// <param name="fileNameExt"></param>
        /// <param name="remote_filename"></param>
        public void uploadFile(string local_filename, string fileNameExt, out string remote_filename)
        {
            // Set first so the out value is defined on every path that does not throw; an empty
            // value means no path came back.
            remote_filename = "";
            //meta_list用于在服务器中为文件存储一些meta信息，可以通过该信息过滤相关文件（也可以用fdfs_file_info.properties获取文件属性，但是可能被修改）
            //可以根据时间按年月建立文件夹，用于均分，提高性能/
            NameValuePair[] meta_list = new NameValuePair[4];
            // The same four fixed metadata pairs are attached to every upload, whatever the file.
            meta_list[0] = new NameValuePair("width", "800");
            meta_list[1] = new NameValuePair("heigth", "600");
            meta_list[2] = new NameValuePair("bgcolor", "#FFFFFF");
            meta_list[3] = new NameValuePair("author", "Alex");

            try
            {
                // Adds a fixed one-second pause before every upload.
                Thread.Sleep(1000);
                Log.Info("FastdfsUpload", "local_filename:" + local_filename + ",fileNameExt: " + fileNameExt);
                Stopwatch watch = new Stopwatch();
                watch.Start();
                string returnPath = client.upload_file1(local_filename, fileNameExt, meta_list);
                watch.Stop();

                Log.Info("FastdfsUpload", local_filename + ",upload_appender_file time used: " + watch.ElapsedMilliseconds + " ms");

                //此处的remote_filename不带group，与tracker.GetStoreStorage(trackerServer)配合。上传文件基于group和storage的变化
                //如何不想修改客户端代码，可以用一个tracker分别获取TrackerServer（trackerServer1，trackerServer2）连接两台TACKER服务器，建立两个StorageClient（client1和client2）
                //通过client1和client2实现交叉上传和下载
                if (string.IsNullOrEmpty(returnPath))
                {
                    // An empty path is only logged, not thrown, so remote_filename stays "" and
                    // the caller must check it.
                    Log.Info("FastdfsUpload", local_filename + ",upload file fail, error code: " + client.ErrorCode);
                }
                else
                {
                    remote_filename = returnPath;
                    Log.Info("FastdfsUpload", local_filename + ", remote_filename: " + remote_filename);
                    //建立好文件目录，master可以上传appender文件(尤其是大于2G的目录，客户端不用分片上传)。
                    //这个command会请求storage按storageAppenderFilenameAlloc,storageAppenderFilenameAlloc1,storageAppenderFilenameAlloc2等文件命名规则建立文件
                    //还可以通过客户端调用upload_appender_file1和append_file1一起实现续传
                }
            }
            catch (Exception ex)
            {
                Log.Info("FastdfsUpload", local_filename + "文件上传失败：" + ex.Message);
                // Every failure, including a null client, is logged and then rethrown to the
                // caller.
                throw ex;
            }
        }


        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="local_filename"></param>
        /// <param name="fdfs_filepath"></param>
        public void downloadFile(string local_filename, string fdfs_filepath)
        {
            string groupName = "";
            string filePath = "";

            try
            {
                string[] arr = fdfs_filepath.Split('/');
                groupName = arr[0];
                // Expects a group plus four path segments: "group1/M00/00/00/a.txt" gives
                // groupName "group1" and filePath "M00/00/00/a.txt"; with fewer than five segments
                // string.Join throws ArgumentOutOfRangeException, and segments after the fifth are
                // dropped.
                filePath = string.Join("/", arr, 1, 4);

                Log.Info("FastdfsUpload", "local_filename:" + local_filename + ",fdfs_filepath: " + fdfs_filepath);

                //计算程序执行时间
                Stopwatch watch = new Stopwatch();
                watch.Start();
                //程序下载远程服务器中fdfs_filepath指定的文件，并保存到local_filename
                //偏移位置为0，下载整个文件

                int result = client.download_file(groupName, filePath, 0, 0, new DownloadFileWriter(local_filename));  //从低字节开始下载，也可以修改offset和length

                watch.Stop();

                Log.Info("FastdfsUpload", local_filename + ",download_file time used: " + watch.ElapsedMilliseconds + " ms");

                // Zero means success; any other value throws APiException, which the catch below
                // logs a second time and rethrows.
                if (result == 0)
                {
                    Log.Info("FastdfsUpload", local_filename + ",download file success ");
                }
                else
                {
                    Log.Info("FastdfsUpload", local_filename + ",download file failure, error code: " + client.ErrorCode);
                    throw new APiException(local_filename + ",download file failure, error code: " + client.ErrorCode);
                }
            }
            catch (Exception ex)
            {
                Log.Info("FastdfsUpload", local_filename + "文件下载失败：" + ex.Message);
                throw ex;
            }
        }
    }
}
