using Foundation.Core.BusinessLayer.Commands;

namespace Foundation.Core.BusinessLayer.AcousticSupport
{
    /// <summary>
    /// Plays an <see cref="ICommand"/> to the hearing aids as acoustic tones.
    /// </summary>
    public interface IAcousticCommandManager
    {
        void ExecuteCommand(ICommand command);
    }
}
