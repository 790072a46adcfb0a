/*
 * Distinguishes the two SEM beam kinds, electron and ion.
 */
namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    public enum SemBeamType
    {
        Electron,

        Ion
    }
}
