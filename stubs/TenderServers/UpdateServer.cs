// Part of stubs/TenderServers: stand-in for the update server that DataService.getTenderAppUp names
// (not part of this program): it serves the files of a folder, e.g. <program>/update.xml.
using System.Collections.Specialized;
using System.IO;

namespace TenderServers
{
    public class UpdateServer : HttpStandIn
    {
        private readonly string _folder;

        public UpdateServer(int port, string context, string folder) : base(port, context)
        {
            _folder = folder;
        }

        protected override byte[] Answer(string path, NameValueCollection fields)
        {
            return File.ReadAllBytes(Path.Combine(_folder, path));
        }
    }
}
