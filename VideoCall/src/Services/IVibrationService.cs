/*
 * Contract for starting and stopping device vibration.
 */
namespace VideoCall.Services
{
    public interface IVibrationService
    {
        void StartVibration();
        void StopVibration();
    }
}
