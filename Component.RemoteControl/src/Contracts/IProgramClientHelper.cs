using Component.RemoteControl.Models;

namespace Component.RemoteControl.Contracts
{
    /// <summary>
    /// The app's stored programs, as the remote control reads and updates them.
    /// </summary>
    public interface IProgramClientHelper
    {
        Program GetProgram(int id);

        /// <summary>
        /// The number of programs written.
        /// </summary>
        int UpdatePrograms(params Program[] programs);
    }
}
