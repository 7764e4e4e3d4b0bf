/*
 * Contract for asking whether Google Play Services can be used on the device.
 */
namespace DRALADEX.Droid.ApplicationLayer.Bluetooth
{
    public interface IGooglePlayServicesAvailability
    {
        bool IsGooglePlayServicesAvailable();
    }
}
