using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts
{
    /// <summary>
    /// App information the remote control component is started with.
    /// </summary>
    public interface IInformationProvider
    {
        Task<bool> IsVolumeControlDecoupled();

        Task<bool> IsAnyProgramSupportsTinnitus();

        Task<bool> IsAnyProgramSupportsSoundBalance();

        Task<bool> IsDirectionalHearingSupported();
    }
}
