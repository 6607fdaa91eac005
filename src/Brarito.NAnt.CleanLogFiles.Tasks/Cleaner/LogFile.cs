using System;
using System.IO;

namespace Brarito.NAnt.CleanLogFiles.Tasks
{
    /// <summary>
    /// Pairs a file path with its last write time, which is captured once when the object is built.
    /// </summary>
    public class LogFile
    {
        private string _path;
        private DateTime _lastWriteTime;


        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }

        public DateTime LastWriteTime
        {
            get
            {
                return _lastWriteTime;
            }
            set
            {
                _lastWriteTime = value;
            }
        }

        #region Implicit Cast Operators

        /// <summary>
        /// This provides casting from a LogFile back to string
        /// </summary>
        /// <param name="logFile">The LogFile object: LogFile to string</param>
        /// <returns>The resulting string</returns>
        public static implicit operator string(LogFile logFile)
        {
            return logFile.Path;
        }

        /// <summary>
        /// This allows a log file object to be created from a string
        /// </summary>
        /// <param name="logFileString">The string to create the log file from</param>
        /// <returns>The resulting log file</returns>
        public static implicit operator LogFile(string logFileString)
        {
            // Converting a string reads the file system, so a bad path throws here.
            return new LogFile(logFileString);
        }

        #endregion

        #region Constructors

        public LogFile(string path)
        {
            Path = path;
            // This is read only here, so setting Path later does not refresh it. A missing file
            // gets the earliest file time and counts as older than any age.
            LastWriteTime = new FileInfo(Path).LastWriteTime;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Get the string representation the Path property
        /// </summary>
        public override string ToString()
        {
            return Path;
        }

        public virtual void Delete()
        {
            File.Delete(_path);
        }

        #endregion
    }
}
