/*
 * Turns file name strings into LogFile objects, capturing each write time when added, then deletes
 * those last written at least the given number of days before now. Each deletion is logged by
 * path, and each failure is logged as an error without stopping the rest.
 */
using Brarito.NAnt.Core;
using System;
using System.Collections;
using NAnt.Core;

namespace Brarito.NAnt.CleanLogFiles.Tasks
{
    public class LogFileList
    {
        #region Private Fields

        private ITaskLogger _logger;
        private int _daysOld;
        /// <summary>
        /// Also exposed via Files, so callers may add more items.
        /// </summary>
        private ArrayList _list = new ArrayList();

        #endregion

        #region Public Properties

        public ArrayList Files
        {
            get
            {
                return _list;
            }
        }

        #endregion

        #region Constructor

        public LogFileList(ICollection logfiles, int daysOld, ITaskLogger logger)
        {
            _daysOld = daysOld;
            _logger = logger;

            //List all the files that are getting targetted for deletion
            _logger.Log(Level.Info, "Today's date: {0}; removing log files older than {1} days:", 
                            DateTime.Now, _daysOld);

            AddFiles(logfiles);
        }

        #endregion

        #region Public Methods

        public virtual void AddFiles(ICollection files)
        {
            // The cast uses LogFile's implicit conversion, so each write time is read here, not at
            // Delete.
            foreach (string file in files)
                Files.Add((LogFile)file);
        }

        /// <summary>
        /// This will delete the files in the list that are older than the given number of days
        /// </summary>
        public virtual void Delete()
        {
            // With 7 days, a file written exactly seven days ago qualifies since the test is >=;
            // zero days selects every file.
            TimeSpan ts = new TimeSpan(_daysOld, 0, 0, 0);

            foreach (LogFile file in Files)
                if (DateTime.Now - file.LastWriteTime >= ts)
                {
                    try
                    {
                        file.Delete();
                        _logger.Log(Level.Info, file.ToString());
                    }
                    catch (Exception ex)
                    {
                        _logger.Log(Level.Error, ex.ToString());
                    }
                }
        }

        #endregion
    }
}
