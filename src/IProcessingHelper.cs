/*
 * Redeclares SemSettingsService with the ISemSettingsService type, which hides the base member of
 * the same name.
 */
namespace Plugin.SEM.Interfaces
{
	using AutoFunctionLibrarySem.Interfaces.Types;

	using Maps.Plugins.Interfaces;


	public interface IProcessingHelper : IProcessingHelperNoExtDep
	{
		ISemSettingsService SemSettingsService { get; }
	}
}
