/*
 * Fetches firmware package descriptions through a REST client and turns each into a FirmwareUpdate
 * with the injected factory. GetAvailableUpdates calls the private fetch, which logs and swallows
 * every exception and returns null on failure. A null package list and an empty one each log a
 * different warning and yield an empty sequence, so callers never receive null.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using Component.Consent.Services;
using Microsoft.Extensions.Logging;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services
{
    /// <summary>
    /// This service is responsible for fetching firmware updates from a remote source.
    /// </summary>
    public class RemoteFirmwareService : IRemoteFirmwareService
    {
        private readonly IRestClientService _restClientService;
        private readonly IFirmwareUpdateFactory _firmwareUpdateFactory;
        private readonly ILogger<RemoteFirmwareService> _logger;

        public RemoteFirmwareService(IRestClientService restClientService,
            IFirmwareUpdateFactory firmwareUpdateFactory,
            ILogger<RemoteFirmwareService> logger)
        {
            _restClientService = restClientService;
            _firmwareUpdateFactory = firmwareUpdateFactory;
            _logger = logger;
        }

        /// <summary>
        /// Fetches the available updates from the remote source.
        /// If no updates are available, an empty list is returned.
        /// </summary>
        /// <returns>A list of available updates.</returns>
        public async Task<IEnumerable<FirmwareUpdate>> GetAvailableUpdates()
        {
            IList<FwPackage>? packages = await GetFirmwareInformationFromApi();
            // Null here means either the call threw or the response itself was null.
            if (packages == null)
            {
                _logger.LogWarning("No firmware update packages found.");
                return [];
            }

            if (packages.Any())
            {
                // The sequence is lazy: null packages are dropped and the factory runs only as the
                // caller enumerates, and again on each new enumeration.
                return packages
                    .Where(x => x != null)
                    .Select(_firmwareUpdateFactory.CreateFirmwareUpdate);
            }

            _logger.LogWarning("No firmware update packages are configured on the backend");
            return [];
        }

        private async Task<IList<FwPackage>?> GetFirmwareInformationFromApi()
        {
            try
            {
                _logger.LogDebug("Checking the API for available updates");
                FirmwareUpdateNotificationData? response = await _restClientService.CreateClient<IFwUpdateApiCallService>()
                    .GetFirmwareUpdateNotificationData();
                // If the response exists but its Packages is null, ToList throws
                // ArgumentNullException, which the catch below turns into a null result.
                return response?.Packages.ToList();
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error while fetching firmware update information from API");
                return null;
            }
        }
    }
}
