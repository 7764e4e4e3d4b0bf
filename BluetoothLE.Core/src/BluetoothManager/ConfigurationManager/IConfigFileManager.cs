/*
 * Contract for reading the configuration of the one HearingAid it exposes, under a cancellation
 * token; marked obsolete in favour of ISystemConfigurationManager, which has left and right
 * values.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    [Obsolete("Use ISystemConfigurationManager instead")]
    public interface IConfigFileManager
    {
        HearingAid HearingAid { get; }

        Task<ConfigurationInformation> ReadAndSetConfigFile(CancellationToken cancellationToken);
    }
}
