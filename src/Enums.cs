/*
 * Declares focus-strategy and averaging options; each focus value carries a Description attribute
 * holding a key string.
 */
using System.ComponentModel;

namespace Plugin.SEM.Interfaces
{
    public enum FocusStrategy
    {
        [Description("Enum_FocusStrategy_None")]
        None,
        [Description("Enum_FocusStrategy_Fixed")]
        Fixed,
        [Description("Enum_FocusStrategy_Interpolated")]
        Interpolated,
    }

    public enum Averaging
    {
        Maximum,
        MaximumWithAverage,
        MaximumWeighted
    }
}
