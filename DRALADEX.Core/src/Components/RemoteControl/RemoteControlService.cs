using System.Threading.Tasks;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.Components.RemoteControl
{
    /// <summary>
    /// What the remote control keeps for the current hearing system is the configured program
    /// list; clearing drops it so the next hearing system builds its own.
    /// </summary>
    public sealed class RemoteControlService : IRemoteControlService
    {
        private readonly ProgramUtilities _programUtilities;

        public RemoteControlService(ProgramUtilities programUtilities)
        {
            _programUtilities = programUtilities;
        }

        public Task Clear()
        {
            _programUtilities.ClearConfiguredProgramCache();
            return Task.CompletedTask;
        }
    }
}
