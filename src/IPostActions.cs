/*
 * Steps for after a job: turning a beam off, sleeping, pumping to high vacuum and retracting
 * detectors, plus ExecuteSleepActions.
 */
using Rendario.Common.Metadata;

namespace Plugin.SEM.Interfaces
{
	public interface IPostActions
	{
		void ExecuteSleepActions();
		void TurnBeamOff(BeamType beamType);
		void Sleep();
		void PumpToHiVac();
		void RetractDetectors();
	}
}
