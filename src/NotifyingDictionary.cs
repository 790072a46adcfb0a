namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Dictionary that reports changes of its entries.
    /// </summary>
    public class NotifyingDictionary<TKey, TValue>
    {
    }
}
