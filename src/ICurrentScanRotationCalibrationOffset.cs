namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// The scan rotation calibration offset currently in force.
    /// </summary>
    public interface ICurrentScanRotationCalibrationOffset
    {
    }
}
