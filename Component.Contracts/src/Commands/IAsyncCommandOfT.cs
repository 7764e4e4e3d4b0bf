namespace Component.Contracts.Commands
{
    /// <summary>
    /// An awaitable command that takes a parameter of type T.
    /// </summary>
    public interface IAsyncCommand<in T> : IAsyncCommand
    {
    }
}
