/*
 * Contract for a runnable auto function. Start runs it for a reference display and the selected
 * displays on one beam and returns a result. Progress and ProgressChanged report how far it has
 * got, and Abort requests a stop.
 */
namespace Plugin.SEM.Interfaces
{
	using System.Collections.Generic;

	using AutoFunctionLibrarySem.Interfaces.Settings;
	using AutoFunctionLibrarySem.Interfaces.Types;

	using Plugin.SEM.Interfaces.Enums;

	using Rendario.Common.Metadata;


	public interface IAutofunction
	{
		double Progress { get; set; }
		ISettings Settings { get; }

		event System.EventHandler<ProgressEventArgs> ProgressChanged;

		void Abort();
		void ResetSettings();
		AutofunctionResult Start(int referenceDisplayIndex, IList<int> selectedDisplays, BeamType beamType, bool runsOnTileset);
		/// <summary>
		/// Returns object, so callers must know the concrete result type and cast it.
		/// </summary>
		object GetResultData();
	}
}
