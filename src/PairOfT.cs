namespace Plugin.SEM.Interfaces
{
    /// <summary>
    /// Two values of one type, such as a tile's column and row.
    /// </summary>
    public class Pair<T>
    {
        public Pair(T x, T y)
        {
            X = x;
            Y = y;
        }

        public T X { get; }

        public T Y { get; }
    }
}
