using System.Threading.Tasks;
using WSA.Foundation.Audio.Abstractions.Exception;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts
{
    /// <summary>
    /// What the remote control asks of the app.
    /// </summary>
    public interface IRemoteControlClientHelper
    {
        bool IsRunDevice { get; }

        Platform HaPlatform { get; }

        Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException);

        Task<bool> IsProgramBarVisible();

        Task OpenDebugPage();
    }
}
