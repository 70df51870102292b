using System;
using System.IO;

namespace DALROTIX
{
    /// <summary>
    /// A file (log, settings) that DALROTIXInfo.SaveErrorFiles copies for technical support.
    /// </summary>
    public class DALROTIXErrorFile
    {
        private string fileName;

        public DALROTIXErrorFile(string inFileName)
        {
            fileName = inFileName;
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        /// <summary>
        /// Copies the file into folder under its own name, replacing an older copy. A file that
        /// does not exist (yet) or already lies in folder is left alone.
        /// </summary>
        public void Save(string folder)
        {
            if (!File.Exists(fileName))
            {
                return;
            }
            string target = Path.Combine(folder, Path.GetFileName(fileName));
            if (Path.GetFullPath(target) == Path.GetFullPath(fileName))
            {
                return;
            }
            File.Copy(fileName, target, true);
        }
    }
}
