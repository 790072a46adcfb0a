namespace Plugin.SEM.XTUIInteroperability
{
    /// <summary>
    /// Group of column presets for one use case and beam.
    /// </summary>
    public class PresetsGroup
    {
    }
}
