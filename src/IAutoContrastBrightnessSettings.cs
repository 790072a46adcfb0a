/*
 * Combines the plugin's autofunction settings, the library's contrast/brightness settings and XML
 * settings into one contract, and adds a plugin-side AutoContrastBrightnessType.
 */
using Plugin.SEM.Interfaces.Autofunctions.ACB;
using AutoFunctionLibrarySem.Interfaces.Settings;


namespace Plugin.SEM.Interfaces
{
	/// <summary>
	/// The library interface is written out in full because inside this namespace the plain name
	/// would refer to this interface itself.
	/// </summary>
	public interface IAutoContrastBrightnessSettings : IAutofunctionSettings, ISettings, AutoFunctionLibrarySem.Interfaces.Settings.IAutoContrastBrightnessSettings, IXmlSettings
	{
		Autofunctions.ACB.AutoContrastBrightnessType AutoContrastBrightnessType { get; set; }
	}
}
