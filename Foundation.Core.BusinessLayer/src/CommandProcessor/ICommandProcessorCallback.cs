using Foundation.Core.BusinessLayer.Commands;

namespace Foundation.Core.BusinessLayer.CommandProcessor
{
    /// <summary>
    /// Told about every command a command manager has processed, with the resulting status.
    /// </summary>
    public interface ICommandProcessorCallback
    {
        void CommandProcessed(CommandProcessingStatus status, ICommand command);
    }
}
