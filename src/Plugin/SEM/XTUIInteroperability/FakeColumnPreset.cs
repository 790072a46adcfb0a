namespace Plugin.SEM.XTUIInteroperability
{
    /// <summary>
    /// Column preset handed to the microscope user interface.
    /// </summary>
    public class FakeColumnPreset
    {
    }
}
