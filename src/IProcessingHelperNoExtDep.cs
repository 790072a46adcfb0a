/*
 * Gives access to the current project, the SEM settings and the project settings. It raises a
 * string-carrying event when the project settings change, and returns the acquisition parameters
 * of a given tile layer.
 */
namespace Plugin.SEM.Interfaces
{
	using System;

	using AutoFunctionLibrarySem.Interfaces.Types;

	using Rendario.Applications.Perseus.Base.Types;

	using Maps.Plugins.Interfaces;
	using Maps.Plugins.Interfaces.Services;


	public interface IProcessingHelperNoExtDep
	{
		#region Properties
		event EventHandler<EventArgs<string>> SemProjectSettingsChanged;

		/// <summary>
		/// Read-only, like the settings below, so callers observe these values but do not replace
		/// them.
		/// </summary>
		IProject CurrentProject { get; }

		ISemSettingsServiceNoExtDep SemSettingsService { get; }
		ISemProjectSettings SemProjectSettings { get; }
		#endregion Properties

		ISemAcquisitionParametersNoExtDep GetTilesetParameters(ITileLayer tileLayer);
	}
}
