namespace Due.Sys
{
    /// <summary>
    /// An object with an identifier (see <see cref="Due_IHasId{T}"/> for its type).
    /// </summary>
    public interface Due_IHasId
    {
    }

    /// <summary>
    /// An object with an identifier of type T.
    /// </summary>
    public interface Due_IHasId<T> : Due_IHasId
    {
        T Id { get; }
    }
}
