using System.Threading.Tasks;

namespace BleHearingAidAccess.Contracts
{
    /// <summary>
    /// The programming service of one hearing aid: frames over I2C through its GATT characteristics.
    /// </summary>
    public interface ITaltalinProgrammingService
    {
        Task<bool> Init(byte[] programmerId);

        Task I2CSendFrame(byte[] request, byte[] answer, int transceiveTimeout = 0);

        Task Stop();

        void Close();
    }
}
