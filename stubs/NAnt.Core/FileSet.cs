// Stand-in for NAnt (NAnt.Core.Types.FileSet), the host build tool, which no registry here serves.
using System.Collections.Specialized;

namespace NAnt.Core.Types
{
    /// <summary>
    /// A set of files; NAnt fills it from a build element such as pattern
    /// </summary>
    public class FileSet
    {
        private StringCollection _fileNames = new StringCollection();

        /// <summary>
        /// Never scans, unlike NAnt's FileSet.
        /// </summary>
        public StringCollection FileNames
        {
            get
            {
                return _fileNames;
            }
        }
    }
}
