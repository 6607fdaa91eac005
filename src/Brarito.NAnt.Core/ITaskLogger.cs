using NAnt.Core;

namespace Brarito.NAnt.Core
{
    /// <summary>
    /// What a task's messages are logged to
    /// </summary>
    public interface ITaskLogger
    {
        /// <summary>
        /// Logs the message as it is
        /// </summary>
        void Log(Level messageLevel, string message);

        /// <summary>
        /// Formats the message with the arguments, then logs it
        /// </summary>
        void Log(Level messageLevel, string message, params object[] args);
    }
}
