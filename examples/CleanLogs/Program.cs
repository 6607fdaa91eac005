// Does NAnt's part for the build-file element
// <logfile-cleaner days.old="DAYS"><pattern basedir="DIR"><include name="PATTERN"/></pattern></logfile-cleaner>
using System.IO;
using Brarito.NAnt.CleanLogFiles.Tasks;
using NAnt.Core.Types;

namespace CleanLogs
{
    public class Program
    {
        /// <summary>
        /// Usage: CleanLogs DAYS DIR PATTERN
        /// </summary>
        public static void Main(string[] args)
        {
            LogFileCleanerTask task = new LogFileCleanerTask();
            task.DaysOld = int.Parse(args[0]);
            task.Pattern = new FileSet();
            // GetFiles searches only DIR itself, not its subfolders, and each path it gives starts
            // with DIR as it was passed.
            task.Pattern.FileNames.AddRange(Directory.GetFiles(args[1], args[2]));
            task.Execute();
        }
    }
}
