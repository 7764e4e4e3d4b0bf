using Foundation.Core.BusinessLayer.Commands;

namespace Foundation.Core.BusinessLayer.CommandProcessor
{
    /// <summary>
    /// Sends an <see cref="ICommand"/> to the hearing aids over the current channel.
    /// </summary>
    public interface ICommandProcessor
    {
        void Process(ICommand command);
    }
}
