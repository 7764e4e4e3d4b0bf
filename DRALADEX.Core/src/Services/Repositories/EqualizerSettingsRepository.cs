/*
 * Passes equalizer settings requests straight to the remote data manager and adds only exception
 * handling around them. A fetch hands back whatever wrapper the remote manager builds, with its
 * state and message, while the apply-status post takes a settings id and program name and gives
 * its caller nothing back.
 */
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Repositories.Remote;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public class EqualizerSettingsRepository : IEqualizerSettingsRepository
    {
        private readonly IEqualizerSettingsRemoteDataManager _equalizerSettingsRemoteDataManager;
        private readonly ISerializationService _serializationService;

        public EqualizerSettingsRepository(IEqualizerSettingsRemoteDataManager equalizerSettingsRemoteDataManager, ISerializationService serializationService)
        {
            _equalizerSettingsRemoteDataManager = equalizerSettingsRemoteDataManager;
            _serializationService = serializationService;
        }

        /// <summary>
        /// Not cached; any exception becomes an empty settings object with the default state.
        /// </summary>
        public async Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid)
        {
            try
            {
                // The awaited wrapper is returned unchanged, so a non-success state from the
                // remote manager reaches the caller as is; only thrown exceptions take the catch
                // path.
                return await _equalizerSettingsRemoteDataManager.GetEqualizerSettingsAsync(settingsUuid);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return new EqualizerSettingsWrapper(new Models.Chat.EqualizerSettings(), default(Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState));
            }
        }

        /// <summary>
        /// Errors are logged and swallowed, so callers never learn whether the apply status was
        /// posted.
        /// </summary>
        public async Task PostEqualizerSettingsApplyStatusAsync(string settingsUuid, string programName)
        {
            try
            {
                // The await inside the try is what lets exceptions from the post be caught here;
                // returning the task unawaited would let them reach the caller.
                await _equalizerSettingsRemoteDataManager.PostEqualizerSettingsApplyStatusAsync(settingsUuid, programName);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
    }
}
