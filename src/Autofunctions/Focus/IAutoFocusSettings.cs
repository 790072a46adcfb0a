/*
 * Declares the focus autofunction settings by joining the library's focus settings with XML-backed
 * autofunction settings, and adds a settable choice between two focus modes.
 */
using AutoFunctionLibrarySem.Interfaces.Settings;

namespace Plugin.SEM.Interfaces.Autofunctions.Focus
{
    public enum AutoFunctionsFocusOption
    {
        AutoFocus,
        LegacyAutoFocus
    }

    public interface IAutoFocusSettings : IAutofunctionSettings, IXmlSettings, AutoFunctionLibrarySem.Interfaces.Settings.IAutoFocusSettings
    {
        AutoFunctionsFocusOption CurrentAutoFunctionsFocusMode { get; set; }
    }
}
