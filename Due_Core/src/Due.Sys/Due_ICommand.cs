namespace Due.Sys
{
    /// <summary>
    /// A command.
    /// </summary>
    public interface Due_ICommand
    {
        void Execute();
    }

    /// <summary>
    /// A command that works on the given argument.
    /// </summary>
    public interface Due_ICommand<T>
    {
        void Execute(T parameters);
    }
}
