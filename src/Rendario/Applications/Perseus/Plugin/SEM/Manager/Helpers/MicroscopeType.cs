namespace Rendario.Applications.Perseus.Plugin.SEM.Manager.Helpers
{
    /// <summary>
    /// Kind of microscope a description is for.
    /// </summary>
    public enum MicroscopeType
    {
    }
}
