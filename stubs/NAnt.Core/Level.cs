// Stand-in for NAnt (NAnt.Core.Level), the host build tool, which no registry here serves.
namespace NAnt.Core
{
    /// <summary>
    /// The level a message is logged at
    /// </summary>
    public enum Level
    {
        /// <summary>
        /// Only two of NAnt's levels.
        /// </summary>
        Info,
        Error
    }
}
