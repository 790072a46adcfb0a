namespace Rendario.Applications.Perseus.Plugin.SEM.Datastructures
{
    /// <summary>
    /// Control of the scan rotation.
    /// </summary>
    public interface IScanRotation
    {
    }
}
