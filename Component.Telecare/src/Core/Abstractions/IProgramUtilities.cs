using System.Threading.Tasks;

namespace Component.Telecare.Core.Abstractions
{
    /// <summary>
    /// The app's program list as remote care changes it.
    /// </summary>
    public interface IProgramUtilities
    {
        /// <summary>
        /// Stores the program list the hearing-care professional configured.
        /// </summary>
        Task SaveProgramListFromTelecare();

        void ClearConfiguredProgramCache();
    }
}
