/*
 * Keeps a hearing-aid pairing index in step between local configuration, the foundation
 * configuration manager's acoustic addresses and a web portal reached through
 * IPairingIdSyncService with a token from IAuthorizationService. A pairing address is one byte
 * made of the app brand code times 16 plus an index, and GetPairingIdFromPairingAddress reverses
 * that. Reads go from account id to token to a raw JSON string to a PairingIndex, while writes
 * format both sides into one left/right string and upload it. SyncPairingIdSilently reconciles the
 * two directions and clears IsPairingIdSyncRequired only when no step throws.
 */
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Component.ADB2CAuthorization;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.Components;
using DRALADEX.Core.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Utilities;
using Component.Contracts;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;


namespace DRALADEX.Core.Services.PairingManager
{
    public class PairingIdService : IPairingIdService
    {
        IConfigurationService _configurationService;
        IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IAuthorizationService _authorizationService;
        private readonly IPairingIdSyncService _pairingIdSyncService;

        /// <summary>
        /// Configuration, toggle and foundation services come in as arguments, but the
        /// authorization and sync services are resolved from ComponentsStartup.ServiceProvider, so
        /// that provider must be built before this class is created; GetService returns null for an
        /// unregistered service, which would only surface later when the portal calls run.
        /// </summary>
        public PairingIdService(IConfigurationService configurationService, IFeatureToggleService featureToggleService, IFoundationConfigurationManager foundationConfigurationManager)
        {
            _configurationService = configurationService;
            _featureToggleService = featureToggleService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _authorizationService = ComponentsStartup.ServiceProvider.GetService<IAuthorizationService>();
            _pairingIdSyncService = ComponentsStartup.ServiceProvider.GetService<IPairingIdSyncService>();
        }

        public async Task<PairingIndex> GetPairingIndex()
        {
            Log.Message("Get pairing address for vibe");
            return await GetPairingIndexFromVibe();
        }

        /// <summary>
        /// Each call draws a new random index, so repeated calls can give different addresses, and
        /// with the VibeLogin toggle on each draw is also written to configuration.
        /// </summary>
        public byte GetPairingAddress()
        {
            return GeneratePairingAddress();
        }

        /// <summary>
        /// Async void: callers cannot await this. Failures are logged by SetPairingIdToPortal and
        /// are not raised on the synchronization context.
        /// </summary>
        public async void SetPairingId(int rightPairingId, int leftPairingId = 0)
        {
            try
            {
                await SetPairingIdToPortal(rightPairingId, leftPairingId);
            }
            catch (Exception)
            {
                // Already logged in SetPairingIdToPortal; nothing can catch it from an async void.
            }
        }

        /// <summary>
        /// Rethrows after logging, so SyncPairingIdSilently, which awaits this, skips clearing its
        /// sync flag when the upload fails.
        /// </summary>
        private async Task SetPairingIdToPortal(int rightPairingId, int leftPairingId)
        {
            try
            {
                var accountId = await _configurationService.GetConfiguration<string>(ConfigurationKeys.Adb2CUserAccountId);
                Log.Message("Account id in db is : "+ accountId);

                var authenticationResult = await _authorizationService.GetAuthorizationTokenSilentAsync((App.UiParent), accountId);
                Log.Message($"authorization silent result is : {authenticationResult}");

                // A left id of 0 means no separate left side, so the right id is mirrored: right 5
                // with left 0 gives "{left:5, right:5}", while right 5 with left 7 gives "{left:7,
                // right:5}".
                var leftSideIndex = leftPairingId == 0 ? rightPairingId : leftPairingId;
                var pairingIdInTheFormat = "{left:"+leftSideIndex.ToString()+", right:"+rightPairingId.ToString()+"}";

                Log.Message("pairing id is: " + pairingIdInTheFormat);
                await _pairingIdSyncService.SetPairingId(pairingIdInTheFormat, authenticationResult.AccessToken);

                Log.Message("Pairing id is set in the web. The pairing id is " + pairingIdInTheFormat);
            }
            catch (Exception exception)
            {
                Log.Message("Exception occured while syncing pairing id with the web service");
                Log.Exception(exception);
                throw; 
            }
        }

        public async Task SyncPairingIdSilently()
        {
            try
            {
                // Passes false as isInteractiveAuthenticationRequired, unlike the public
                // GetPairingIndex, which uses the default of true.
                var pairingIndex = await GetPairingIndexFromVibe(false);

                var pairingIndexKey = await _configurationService.GetConfiguration<int>(ConfigurationKeys.GeneratedPairingID);
                Log.Message($"Pairing index saved in the configuration keys is : {pairingIndexKey}. Pairing Index in the EasyFit web app is : {pairingIndex}");

                // The portal value wins unless it is outside 1 to 14; then the local addresses are
                // turned back into indexes and uploaded instead, so brand 2 with a right address
                // of 37 uploads a right index of 5.
                if (!IsPairingIndexValid(pairingIndex.RightPairingIndex))
                {
                    Log.Message("Pairing Id in the portal is invalid. Hence, sending local pairing address to the EasyFit");
                    var rightHearingProvider =
                        GetPairingIdFromPairingAddress(_foundationConfigurationManager.AcousticAddressRight);
                    var leftHearingProvider = GetPairingIdFromPairingAddress(_foundationConfigurationManager.AcousticAddressLeft);
                    // Awaited, so a failed portal upload leaves the sync flag below set.
                    await SetPairingIdToPortal(rightHearingProvider, leftHearingProvider);
                }
                else if (pairingIndexKey != pairingIndex.RightPairingIndex)
                {
                    // Runs only when the portal index is valid and differs from the stored
                    // GeneratedPairingID; when they match, nothing local is written.
                    await SavePairingIdInDatabase(pairingIndex);
                }

                Log.Message("Pairing id synced with EasyFit. Hence resetting back the IsPairingIdSyncRequired to false");
                // Reached only when no earlier step threw; any exception goes to the catch below,
                // which logs it and leaves IsPairingIdSyncRequired unchanged.
                await _configurationService.SetConfiguration(ConfigurationKeys.IsPairingIdSyncRequired, false);
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Error, "Caught exception while getting the pairing address silently on relaunch of the app.");
            }
        }

        private async Task SavePairingIdInDatabase(PairingIndex pairingIndex)
        {
            Log.Message("Pairing index saved in the configuration keys is different from that of ID in the EasyFit web.");

            // Only the right index is stored under GeneratedPairingID; the left index is kept only
            // as an acoustic address below.
            await _configurationService.SetConfiguration(ConfigurationKeys.GeneratedPairingID,
                pairingIndex.RightPairingIndex);
            Log.Message($"Updated the pairing index in the configuration keys. Updated index is : {pairingIndex}");

            var leftPairingAddress = GeneratePairingAddressWithPairingIndex(pairingIndex.LeftPairingIndex);
            var rightPairingAddress = GeneratePairingAddressWithPairingIndex(pairingIndex.RightPairingIndex);

            Log.Message($"Updated Left pairing address is : {leftPairingAddress} and Right pairing address is : {rightPairingAddress}");

            // Each side gets its own branded address, so under brand 2 a left index of 3 and a
            // right index of 5 give 35 and 37.
            _foundationConfigurationManager.AcousticAddressLeft = Convert.ToByte(leftPairingAddress);
            _foundationConfigurationManager.AcousticAddressRight = Convert.ToByte(rightPairingAddress);

            Log.Message("Updated the pairing address in foundation configuration manager.");
        }

        private async Task<PairingIndex> GetPairingIndexFromVibe(bool isInteractiveAuthenticationRequired = true)
        {
            var accountId = await _configurationService.GetConfiguration<string>(ConfigurationKeys.Adb2CUserAccountId);
            Log.Message("Account id in the vibe portal is : "+ accountId);

            var result = await _authorizationService.GetAuthorizationTokenSilentAsync(App.UiParent, accountId, isInteractiveAuthenticationRequired);
            Log.Message($"Results after silent authentication is : {result}");

            // An HTTP failure comes back as an empty string, which the string overload turns into
            // a new PairingIndex instead of throwing; other exceptions propagate.
            var pairingId = await GetPairingIdFromAuthenticationResult(result);
            Log.Message("Vibe pairing id retrieved from portal is : " + pairingId);

            var pairingIndex = GetPairingIdFromAuthenticationResult(pairingId);
            
            Log.Message($"Vibe pairing ID after parsing is  : {pairingIndex}");

            return pairingIndex;
        }

        private byte GeneratePairingAddress()
        {
            var pairingIndex = GeneratePairingIndex();
            Log.Message("Generating Pairing Address");
            return GeneratePairingAddressWithPairingIndex(pairingIndex);
        }

        private int GeneratePairingIndex()
        {
            // The upper bound of Random.Next is exclusive, so this yields 1 to 13, inside the 1 to
            // 14 range that IsPairingIndexValid accepts.
            var pairingId = new Random().Next(1, 14);
            Log.Message($"pairing id is : {pairingId}");

            if (_featureToggleService.GetToggleFeatures().VibeLogin)
            {
                Log.Message($"Save pairing index : {pairingId} with easy fit");
                SavePairingId(pairingId, true);
            }

            return pairingId;
        }

        public byte GeneratePairingAddressWithPairingIndex(int pairingIndex)
        {
            var pairingAddress = GetBrandedPairingAddress((byte) pairingIndex);
            Log.Message($"Generated pairing address : {pairingAddress}");
            return pairingAddress;
        }

        private byte GetBrandedPairingAddress(byte pairingIndex)
        {
            EnumBrand brand = _foundationConfigurationManager.AppBrand;
            // The brand code fills the upper four bits and the index the lower four: brand 2 and
            // index 5 give 2*16+5 = 37. The casts are unchecked, so an index above 15 spills into
            // the brand bits and a total above 255 wraps instead of throwing.
            var firstBitBrandCode = (byte) ((byte) brand * 16);
            return (byte) (pairingIndex + firstBitBrandCode);
        }

        private async Task<string> GetPairingIdFromAuthenticationResult(AuthenticationResult result, bool shouldThrowHttpException = false)
        {
            try
            {
                return await _pairingIdSyncService.GetPairingId(result.AccessToken);
            }
            catch (HttpRequestException httpRequestException)
            {
                Log.Message("Caught HTTP request exception while getting the pairing address");
                Log.Exception(httpRequestException);
                // An HTTP failure reaches callers as an empty string rather than an exception,
                // unlike every other exception type, which is rethrown.
                return "";
            }
            catch (Exception ex)
            {
                Log.Message("Caught exception while getting the pairing address");
                Log.Exception(ex);
                    throw;
            }
        }

        private PairingIndex GetPairingIdFromAuthenticationResult(string response)
        {
            if (!string.IsNullOrWhiteSpace(response))
            {
                // Malformed JSON makes JsonConvert throw, and nothing in this method catches it.
                return JsonConvert.DeserializeObject<PairingIndex>(response);
            }

            return new PairingIndex();
        }

        private async Task SavePairingId(int pairingId, bool isPairingIdGenerated)
        {
            // GeneratedPairingID is always written, while IsPairingIdGenerated is set only when
            // the flag is true, so a false call updates the id without marking it as generated.
            await _configurationService.SetConfiguration(ConfigurationKeys.GeneratedPairingID, pairingId);
            if (isPairingIdGenerated)
            {
                await _configurationService.SetConfiguration(ConfigurationKeys.IsPairingIdGenerated, true);
            }
        }

        public bool IsPairingIndexValid(int pairingIndex)
        {
            // Both bounds are inclusive, so 0 and 15 fail; SyncPairingIdSilently treats a failing
            // portal index as absent and uploads the local one.
            return pairingIndex >= 1 && pairingIndex <= 14;
        }

        public int GetPairingIdFromPairingAddress(byte pairingAddress)
        {
            // Reverses GetBrandedPairingAddress for the current brand: brand 2 and address 37 give
            // 37 - 32 = 5. An address below brand*16, such as 20 under brand 2, yields a negative
            // int that IsPairingIndexValid rejects.
            int convertedIndex = pairingAddress - (byte)( _foundationConfigurationManager.AppBrand) * 16;
            Log.Message("Converted pairing index from the pairing address is : " + convertedIndex);
            return convertedIndex;
        }
    }
}
