/*
 * Instrument handling choices: whether the beam mode may change, which shutdown steps run when a
 * job is done, whether NavCam is external, and the electron beam wake-up time in seconds.
 */
namespace Plugin.SEM.Interfaces
{
	using System.ComponentModel;


	public interface IInstrumentSettings : INotifyPropertyChanged
	{
		bool CanChangeBeamMode { get; set; }
		bool TurnOffBeamsWhenDone { get; set; }
		bool MicroscopeSleepWhenDone { get; set; }
		bool RetractDetectorsWhenDone { get; set; }
		bool PumpWhenDone { get; set; }
		/// <summary>
		/// A nullable bool, so besides true and false it can be left unset.
		/// </summary>
		bool? NavCamIsExternal { get; set; }

		bool UnpauseCamWhenSlicerIsMoving { get; }

		/// <summary>
		/// Anglicka verze Sbfi SEM nema dostupny EDT - EnhancedDetectorType
		/// </summary>
		bool IsEdtAvailableInSbfi { get; }

		int ElectronBeamWakeUpTime_s { get; set; }
	}
}
