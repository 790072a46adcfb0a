namespace Plugin.SEM.Interfaces.DataStructures
{
    /// <summary>
    /// Beam shift correction in x and y.
    /// </summary>
    public class BeamShiftXYCorrection
    {
    }
}
