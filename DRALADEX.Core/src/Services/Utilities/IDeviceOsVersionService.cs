/*
 * Declares a single call that returns the device OS version as an integer.
 */
namespace DRALADEX.Core.Services.Utilities;

public interface IDeviceOsVersionService
{
    int GetDeviceOsVersion();
}
