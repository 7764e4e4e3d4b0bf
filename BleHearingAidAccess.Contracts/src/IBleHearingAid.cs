using System.Threading.Tasks;

namespace BleHearingAidAccess.Contracts
{
    /// <summary>
    /// One stored hearing aid. ProgrammingService stays null until a connect attempt has
    /// initialized it.
    /// </summary>
    public interface IBleHearingAid
    {
        ITaltalinProgrammingService ProgrammingService { get; }

        bool IsProgrammingServiceAvailable { get; }

        bool IsConnected { get; }

        BondState BondState { get; }

        Task<bool> IsPaired();

        /// <summary>
        /// Makes at most `retries` attempts of timeoutMs each; true once connected and the
        /// programming service is initialized.
        /// </summary>
        Task<bool> Connect(int timeoutMs, int retries);

        Task<bool> Disconnect();

        /// <summary>
        /// Writes the frame to the programming service and fills answer with as many bytes as it
        /// holds; an empty answer means none is awaited.
        /// </summary>
        Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0);

        Task StopProgrammingService();
    }
}
