/*
 * Tests the log-file cleaner on files in a fresh temporary directory whose last-write times are
 * pushed back by a set number of days. One test checks that running the task deletes the old file
 * and keeps the recent one. The other feeds LogFileList a recording logger to check the order and
 * level of its messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Brarito.NAnt.Core;
using NAnt.Core;
using NAnt.Core.Types;
using Xunit;

namespace Brarito.NAnt.CleanLogFiles.Tasks.Tests
{
    public class LogFileCleanerTaskTests
    {
        private class RecordingLogger : ITaskLogger
        {
            public List<string> Lines = new List<string>();

            public void Log(Level messageLevel, string message)
            {
                // Prefixes the level name so tests can check level and text in one string, for
                // example "Error ...".
                Lines.Add(messageLevel + " " + message);
            }

            public void Log(Level messageLevel, string message, params object[] args)
            {
                Log(messageLevel, string.Format(message, args));
            }
        }

        private static string MakeFile(string dir, string name, int daysOld)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "log");
            // Backdating by daysOld days makes age controllable: 10 days is past a threshold of 5,
            // while 2 days is not.
            File.SetLastWriteTime(path, DateTime.Now.AddDays(-daysOld));
            return path;
        }

        [Fact]
        public void Execute_DeletesOnlyFilesAtLeastDaysOld()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string old = MakeFile(dir, "old.log", 10);
            string recent = MakeFile(dir, "new.log", 2);
            LogFileCleanerTask task = new LogFileCleanerTask();
            task.DaysOld = 5;
            task.Pattern = new FileSet();
            task.Pattern.FileNames.AddRange(new[] { old, recent });

            task.Execute();

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }

        [Fact]
        public void Delete_LogsFailureAsErrorAndGoesOn()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string folder = Path.Combine(dir, "folder.log");
            Directory.CreateDirectory(folder);
            // A backdated directory named like a log passes the age check but cannot be deleted as
            // a file, producing the error line.
            Directory.SetLastWriteTime(folder, DateTime.Now.AddDays(-10));
            string old = MakeFile(dir, "old.log", 10);
            RecordingLogger logger = new RecordingLogger();

            new LogFileList(new[] { folder, old }, 5, logger).Delete();

            // The date line comes first, then one line per path in input order, so the failure is
            // index 1 and the deleted file index 2.
            Assert.StartsWith("Info Today's date: ", logger.Lines[0]);
            Assert.StartsWith("Error ", logger.Lines[1]);
            Assert.Equal("Info " + old, logger.Lines[2]);
            Assert.False(File.Exists(old));
        }
    }
}
