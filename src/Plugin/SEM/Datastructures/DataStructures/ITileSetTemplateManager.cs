namespace Plugin.SEM.Datastructures.DataStructures
{
    /// <summary>
    /// Manages the templates that tile sets are made from.
    /// </summary>
    public interface ITileSetTemplateManager
    {
    }
}
