using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Plugin.SEM.Datastructures;
using Plugin.SEM.Datastructures.Enums;
using Plugin.SEM.Interfaces.DataStructures;
using Plugin.SEM.Interfaces.DataStructures.EarlyTermination;
using Maps.Plugins.Interfaces;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Moves microscope settings between acquisition parameters, tile layers and energy levels for
    /// a given beam and quad.
    /// </summary>
    public interface IAcquisitionManager
    {
        /// <summary>
        ///  Sets the acquisitionParameter and the selected detectors 
        /// </summary>
        /// <param name="SEMAcquisitionParameters">The acquisition settings for an image</param>
        /// <param name="tileLayer">the tilelayer to save into</param>
        /// <param name="energyLevelSettings">the energy level settings with which to acquire the image</param>
        void SetSemImageAcquisitionSettings(ISemAcquisitionParameters SEMAcquisitionParameters, ITileLayer tileLayer, ISemMeaEnergyLevel energyLevelSettings);

        /// <summary>
        /// Determines the position being imaged from the microscope and returns a 2D position
        /// </summary>
        /// <returns>StageXYPosition being currently imaged</returns>
        StageXYPosition GetStagePosition();

        /// <summary>
        /// Sets the acquisition settings for the current beam
        /// </summary>
        /// <param name="semAcquisitionParameters"></param>
        void SetSemBeamSettings(ISemAcquisitionParameters semAcquisitionParameters);

        /// <summary>
        /// Sets the energy optical settings
        /// </summary>
        /// <param name="opticalSettings"></param>
        /// <param name="beamType"></param>
        /// <param name="quadIndex"></param>
        void SetSemEnergyLevelOpticalSettings(AbsoluteOpticalSettings opticalSettings, BeamType beamType, int quadIndex);

        /// <summary>
        /// Set the basic energy settings (all optical settings + signal amplification) on the microscope 
        /// without correction.
        /// </summary>
        /// <param name="beamType">The beam Type</param>
        /// <param name="settings">settings object holding at least beamcurrent</param>
        /// <param name="opticalSettings">correction optical settings</param>
        void SetBasicEnergySettings(BeamType beamType, ISemMeaEnergyLevel settings, AbsoluteOpticalSettings opticalSettings);
        
        /// <summary>
        /// predicts SEM acquisition settings required to acquire this image
        /// </summary>
        /// <param name="tileLayer">the tilelayer for which to obtain the settings</param>
        /// <returns></returns>
        ISemAcquisitionParameters GetSemImageAcquisitionSettings(BeamType beamType, ITileLayer tileLayer);

        /// <summary>
        /// Update the settings from the microscope.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="tileLayer"></param>
        void UpdateSemImageAcquisitionSettingsFromMicroscope(ISemAcquisitionParameters parameters, ITileLayer tileLayer);

        /// <summary>
        /// Get the current energy settings of the microscope for the given beamtype and quad.
        /// </summary>
        /// <param name="beamType">the beam type</param>
        /// <param name="quadIndex">the quad</param>
        /// <param name="originalPosition">original position to create finer representation of settings</param>
        ISemMeaEnergyLevel GetSemEnergyLevelSettings(BeamType beamType, int quadIndex, AcquisitionPosition originalPosition);

        /// <summary>
        /// Moves the view to current position. Attempts to correct for beam shifts and 
        /// settling times. If corrections are used, the function returns true if the settling
        /// time is sufficient and false otherwise
        /// </summary>
        /// <param name="acquisitionPosition"></param>
        /// <param name="correction"></param>
        /// <param name="useCorrection"></param>
        /// <param name="beamType"></param>
        /// <returns>true if no movement or the asking time is enough, other false</returns>
        bool MoveViewToXY_WithOrWithoutCorrection(AcquisitionPosition acquisitionPosition, BeamShiftXYCorrection correction, bool useCorrection, BeamType beamType);
        
        /// <summary>
        /// Applies the correction to the beamshift if possible. If there is not corrrefction
        /// parameters, takes no action
        /// </summary>
        bool ApplyCorrection_BeamShiftOnlyIfPossible(AcquisitionPosition acquisitionPosition, BeamShiftXYCorrection energyCorrection, BeamShiftXYCorrection additionalCorrection, BeamType beamType);

        /// <summary>
        /// Reads the optical settings for the currently set beam on the microscope, settings
        /// it to be equal to the given correction and quad
        /// </summary>
        /// <param name="positionCorrection"></param>
        /// <param name="quad">the quad to set the microscope to</param>
        /// <param name="beamType"></param>
        AbsoluteOpticalSettings ReadOpticalSettingsFromMicroscope(BeamShiftXYCorrection positionCorrection, int quad, BeamType beamType);

        /// <summary>
        /// Gives the beam shift difference between the position and the correction for the beam.
        /// </summary>
        BeamShiftXYCorrection GetPositionDifference(AcquisitionPosition acquisitionPosition, BeamShiftXYCorrection correction, BeamType beamType);
    }
}
