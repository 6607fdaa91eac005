using NAnt.Core;

namespace Brarito.NAnt.Core
{
    /// <summary>
    /// An NAnt task that is its own logger: NAnt's Log overloads fill ITaskLogger
    /// </summary>
    public abstract class TaskBase : Task, ITaskLogger
    {
    }
}
