namespace Component.Contracts.Commands
{
    /// <summary>
    /// A command the views bind to.
    /// </summary>
    public interface ICommand : System.Windows.Input.ICommand
    {
    }
}
