using NAnt.Core;
using Brarito.NAnt.Core;
using NAnt.Core.Types;
using NAnt.Core.Attributes;

namespace Brarito.NAnt.CleanLogFiles.Tasks
{
    /// <summary>
    /// Removes files older than a certain date
    /// </summary>
    [TaskName("logfile-cleaner")]
    public class LogFileCleanerTask : TaskBase
    {
        #region Private Fields

        private int _daysOld;
        private FileSet _pattern;

        #endregion

        #region Public Properties

		/// <summary>
		/// The pattern that log files must adhere to in order to be deleted
		/// </summary>
		[BuildElement("pattern")]
		public FileSet Pattern
		{
			get { return _pattern; }
			set { _pattern = value; }
		}

        /// <summary>
        /// The number of days old that the log file is scanned for
        /// </summary>
        [TaskAttribute("days.old", Required=true)]
        public int DaysOld
        {
            get 
            {
                return _daysOld;
            }
            set
            {
                _daysOld = value;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Deletes log files that match the pattern and are older than the DaysOld
        /// </summary>
        protected override void ExecuteTask()
        {
            // The cutoff is inclusive. With DaysOld 7, a file last written exactly seven days ago
            // is deleted, and DaysOld 0 or below deletes every file Pattern matches.
            new LogFileList(Pattern.FileNames, DaysOld, this).Delete();
        }

        #endregion
    }
}
