using System.Threading.Tasks;

using Component.RemoteControl.Contracts;

namespace DRALADEX.Core.Components.RemoteControl
{
    /// <summary>
    /// Both lifecycle calls are asynchronous, while InformationProvider is a plain property read.
    /// </summary>
    public interface IRemoteControlHelper
    {
        /// <summary>
        /// Init Remote Control component.
        /// </summary>
        Task InitComponent();

        /// <summary>
        /// Shutdown Remote Control component.
        /// </summary>
        Task ClearComponent();
        /// <summary>
        /// Returns the information provider instance
        /// </summary>
        IInformationProvider InformationProvider { get; }
    }
}
