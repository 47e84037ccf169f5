namespace Due.Sys
{
    /// <summary>
    /// An object with a code (see <see cref="Due_IHasCode{T}"/> for its type).
    /// </summary>
    public interface Due_IHasCode
    {
    }

    /// <summary>
    /// An object with a code of type T.
    /// </summary>
    public interface Due_IHasCode<T> : Due_IHasCode
    {
        T Code { get; }
    }
}
