// Stand-in for NAnt (NAnt.Core.Task), the host build tool, which no registry here serves.
using System;

namespace NAnt.Core
{
    /// <summary>
    /// The base of every NAnt task
    /// </summary>
    public abstract class Task
    {
        #region Public Methods

        /// <summary>
        /// Runs the task
        /// </summary>
        public void Execute()
        {
            // NAnt's Execute also checks if, unless and failonerror; this stub doesn't.
            ExecuteTask();
        }

        /// <summary>
        /// Writes the level and the message to the console
        /// </summary>
        public virtual void Log(Level messageLevel, string message)
        {
            Console.WriteLine("[{0}] {1}", messageLevel, message);
        }

        /// <summary>
        /// Formats the message with the arguments, then logs it
        /// </summary>
        public virtual void Log(Level messageLevel, string message, params object[] args)
        {
            Log(messageLevel, string.Format(message, args));
        }

        #endregion

        #region Protected Methods

        protected abstract void ExecuteTask();

        #endregion
    }
}
