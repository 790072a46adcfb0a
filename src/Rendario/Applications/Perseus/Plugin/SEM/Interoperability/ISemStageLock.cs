using System;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// While any registered lock is locked, the stage reports itself as locked.
    /// </summary>
    public interface ISemStageLock
    {
        /// <summary>
        /// Returns true if the stage is currently locked and false otherwise
        /// </summary>
        bool IsLocked { get; }

        /// <summary>
        /// Event fired when the IsLocked property is changed
        /// </summary>
        event EventHandler IsLockedChanged;

        /// <summary>
        /// Optional message to be displayed to the user when the stage is blocked
        /// and IsLocked is set to true
        /// </summary>
        string Message { get; }
    }
}
