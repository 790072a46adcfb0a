/*
 * Fixes the numeric codes 4 and 5 for the forced contrast-brightness modes.
 */
using AutoFunctionLibrarySem.Interfaces.Settings;

namespace Plugin.SEM.Interfaces.Autofunctions.ACB
{
    public enum AutoContrastBrightnessType
    {
        ForceContrastMaximization = 4,
        ForceServerACB = 5, 
    }
}
