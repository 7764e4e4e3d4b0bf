using System;
using System.Threading.Tasks;
using Component.RemoteControl.Helpers.EventArgs;

namespace Component.RemoteControl.Contracts
{
    /// <summary>
    /// App features the remote control screen links to.
    /// </summary>
    public interface IRemoteControlClientFeatureHelper
    {
        event EventHandler<DigitalAssistantEventArgs> NotifyDigitalAssistantVisibility;

        Task<bool> IsDigitalAssistantSupported();

        Task OpenNormeVanAsync();

        Task OpenDigitalAssistantAsync();
    }
}
