/*
 * Carries a file's path, type text and size as one plain record; each property stores and returns
 * exactly what is assigned.
 */
namespace tenderApp
{
    class encfileojb
    {
        private string filepath;

        public string Filepath
        {
            get { return filepath; }
            set { filepath = value; }
        }
        private string filetype;

        public string Filetype
        {
            get { return filetype; }
            set { filetype = value; }
        }
        private long filesize;

        /// <summary>
        /// Any long is kept unchecked, including zero or negative sizes.
        /// </summary>
        public long Filesize
        {
            get { return filesize; }
            set { filesize = value; }
        }
    }
}
