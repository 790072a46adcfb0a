/*
 * Library ISettings tagged with the plugin's AutofunctionType, so a settings object can report
 * which auto function it belongs to.
 */
using AutoFunctionLibrarySem.Interfaces.Settings;

using Plugin.SEM.Interfaces.Enums;


namespace Plugin.SEM.Interfaces
{
	public interface IAutofunctionSettings : ISettings
	{
		AutofunctionType Type { get; }
	}
}
