/*
 * Exposes the BLE hearing system and whether all of its sides are connected, and supplies the
 * digital assistant id. The id is read from stored configuration first. Only when that stored
 * value is Guid.Empty is the id requested from the device on the master side, and then it is
 * written back so later calls skip the device round trip.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Utils;
using Component.HearingAidConnection.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    [ExcludeFromCodeCoverage]
    public class DigitalAssistantConfigurationManager : IDigitalAssistantConfigurationManager
    {
        private readonly IBleHearingSystemProvider _hearingSystemProvider;
        private readonly ILogAdapter _logAdapter;
        private readonly IConfigurationService _configurationService;
        /// <summary>
        /// Static key shared by every instance, so all managers read and write the same stored id.
        /// </summary>
        private static readonly ConfigurationKey<Guid> DigitalAssistantGuidKey = new ConfigurationKey<Guid>("DigitalAssistant", ConfigurationKeys.DigitalAssistantGUID);

        public DigitalAssistantConfigurationManager(IBleHearingSystemProvider hearingSystemProvider, ILogAdapter logadpater, IConfigurationService configurationService)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _logAdapter = logadpater;
            _configurationService = configurationService;
        }

        /// <summary>
        /// This is false when there is no hearing system, because null compared with true is false.
        /// It is true for an empty Sides list, since All over no items returns true.
        /// </summary>
        public bool IsConnected => HearingSystem?.Sides.All(side => HearingSystem?.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected) == true;

        /// <summary>
        /// The system is read from the provider on each access and is not cached.
        /// </summary>
        public IHearingSystem HearingSystem => _hearingSystemProvider?.BleHearingSystem;

        public async Task<Maybe<Guid>> GetDigitalAssistantGuidAsync()
        {
            var storedGuid = await _configurationService.GetConfiguration(DigitalAssistantGuidKey);

            // Guid.Empty means "not stored yet".
            if (!Guid.Empty.Equals(storedGuid))
            {
                _logAdapter.Message($"[DA] read DaId from configuration {storedGuid}");
                return new Maybe<Guid>(storedGuid);
            }

            // This path needs a non-null HearingSystem and passes no cancellation token.
            var onlineGuid = await HearingSystem.DigitalAssistant().GetIdAsync(HearingSystem.MasterSide, default);

            // A Guid.Empty returned by the device is stored as well, so the next call queries the
            // device again.
            await _configurationService.SetConfiguration(DigitalAssistantGuidKey, onlineGuid);
            return new Maybe<Guid>(onlineGuid);
        }
    }
}
