namespace Plugin.SEM.Datastructures
{
    /// <summary>
    /// Thread-safe dictionary that reports changes of its values.
    /// </summary>
    public class ValueNotifyingConcurrentDictionary<TKey, TValue>
    {
    }
}
