using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Managers
{
    ///<summary>
    /// Defines the <see href="IHiSetupLaunchManager"/> interface which contains
    /// the method to launch the HiSetup
    ///</summary>
    public interface IHiSetupLaunchManager
    {
        /// <summary>
        /// Launch HiSetup from any workflow for an example,
        /// Launch HiSetup when the software is updated.
        /// </summary>
        Task LaunchHiSetup();
    }
}
