/*
 * Outcome codes of an autofunction run, each with a fixed numeric value.
 */
using System;

namespace Plugin.SEM.Interfaces.Enums
{
    public enum AutofunctionResult
    {
        Abort = 3,
        Ok = 0,
        Error = 1,
        Unreliable = 2,
        /// <summary>
        /// Alias of Ok, so both names equal 0.
        /// </summary>
        [Obsolete("only for backward compatibility")]
        OK = Ok,
        Manual = 99,
        None = 9999
    }
}
