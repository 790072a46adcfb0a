namespace Plugin.SEM.Interfaces.Enums
{
    /// <summary>
    /// Kind of slicing material.
    /// </summary>
    public enum MaterialType
    {
    }
}
