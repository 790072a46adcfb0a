using Rendario.Common.Metadata;
using System;

namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Exposes the chamber pumping state as a text summary and as a holder object, with events for
    /// pumping-state changes and vacuum-mode target changes.
    /// </summary>
    public interface IVacuumChamber
    {
        //needed vor reports from metadata
        string GetCurrentStateInfo();
        ChamberPumpingStateHolder State { get; }

        event EventHandler<ChamberPumpingStateHolder> ChamberPumpingStateChanged;
        event EventHandler<Rendario.Applications.SAL.Vacuum.VacuumMode> VacuumModeTargetValueChanged;
    }
}
