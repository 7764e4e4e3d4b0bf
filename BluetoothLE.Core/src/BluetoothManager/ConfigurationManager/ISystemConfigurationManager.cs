/*
 * Reads configuration information from one hearing aid at a time, with cancellation support, and
 * exposes left and right configuration plus a HearingSystem value.
 */
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    public interface ISystemConfigurationManager
    {
        ConfigurationInformation ConfigurationInformationLeft { get; }

        ConfigurationInformation ConfigurationInformationRight { get; }

        HearingSystem HearingSystem { get; }

        Task<ConfigurationInformation> ReadConfigurationAsync(HearingAid hearingAid, CancellationToken cancellationToken);
    }
}
