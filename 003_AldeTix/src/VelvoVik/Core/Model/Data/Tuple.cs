namespace VelvoVik.Core.Model.Data
{
    /// <summary>
    /// A pair of values, such as a token colour with its count in TokenCollapseEvent.
    /// </summary>
    public class Tuple<T1, T2>
    {
        public T1 Item1 { get; private set; }
        public T2 Item2 { get; private set; }

        public Tuple(T1 item1, T2 item2)
        {
            Item1 = item1;
            Item2 = item2;
        }
    }
}
