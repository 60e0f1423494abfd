using System;

namespace Common.EcpApi
{
    /// <summary>
    /// A failure of a remote service call (SFTP, FastDFS, platform API), carrying its message.
    /// </summary>
    public class APiException : Exception
    {
        public APiException(string message) : base(message)
        {
        }
    }
}
