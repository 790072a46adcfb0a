namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Builds a Pair with its type inferred from the values.
    /// </summary>
    public static class Pair
    {
        public static Pair<T> Create<T>(T x, T y)
        {
            return new Pair<T>(x, y);
        }
    }
}
