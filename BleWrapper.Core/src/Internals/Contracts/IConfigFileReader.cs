/*
 * Gets a side's configuration data from an internal hearing system. GetCrcAsync returns an int
 * checksum, and GetConfigurationAsync returns the Configuration; both take the same system, Side
 * and token.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Threading;
    using System.Threading.Tasks;
    using static BleWrapper.Core.Internals.GattAccess.CharacteristicAccess;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;

    internal interface IConfigFileReader
    {
        Task<int> GetCrcAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<Configuration> GetConfigurationAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
