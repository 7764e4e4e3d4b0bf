/*
 * Supplies hearing lessons from a local cache, from a remote service for TeleCare pairings, or
 * from a bundled JSON file per language when the offline lessons feature is on. GetAllLesson uses
 * ShouldFetchNewData to decide whether to call Sync. Sync picks the source by pairing type first
 * and by the feature toggle second. On the remote path, Sync stores category and answer options as
 * JSON strings and stamps the sync time; BuildHearingLessonsForTelecarePairing and the one-hour
 * freshness rule read these later. SaveHearingLessonRating sends or stores a rating and then flags
 * the matching cached lessons as rated.
 */
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.OfflineLessons;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Repositories.Remote;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using ILocalizationManager = DRALADEX.Core.Services.Localization.ILocalizationManager;
using Log = Foundation.Core.BusinessLayer.Logger.Log;
using PairingType = Component.Contracts.Models.PairingType;

namespace DRALADEX.Core.Services.Repositories
{
    public class HearingLessonDataRepository : IHearingLessonDataRepository
    {
        /// <summary>
        /// Reset to false on each GetAllLesson call and set to true only when Sync goes to the
        /// remote service, even if that request fails.
        /// </summary>
        public bool IsHearingLessonsFetchedFromServer { get; set; }
        private readonly IConnectivityManager _connectivityManager;
        private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
        private readonly IHearingLessonDetailRemoteDataManager _hearingLessonDetailRemoteDataManager;
        private readonly ISerializationService _serializationService;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IJsonParser _jsonParser;
        private readonly ILocalizationManager _localizationManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private const string OfflineLessonsFolderName = "DRALADEX.Core.OfflineLessonsJSON";
        private const string OfflineLessonsFileName = ".OfflineLessons-";
        private const string OfflineLessonsFileExtension = ".json";

        public HearingLessonDataRepository(
            IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager,
            IHearingLessonDetailRemoteDataManager hearingLessonDetailRemoteDataManager,
            ISerializationService serializationService,
            IConnectivityManager connectivityManager,
            IFeatureToggleService featureToggleService,
            IJsonParser jsonParser,
            ILocalizationManager localizationManager,
            IConfigurationManager configurationManager,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
            _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
            _hearingLessonDetailRemoteDataManager = hearingLessonDetailRemoteDataManager;
            _serializationService = serializationService;
            _connectivityManager = connectivityManager;
            _featureToggleService = featureToggleService;
            _jsonParser = jsonParser;
            _localizationManager = localizationManager;
            _configurationManager = configurationManager;
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        public async Task<HearingLessonDataWrapper> GetAllLesson()
        {
            IsHearingLessonsFetchedFromServer = false;
            try
            {
                var hearingLessons = _hearingLessonDetailLocalDataManager.GetHearingLesson();
                // A null cache list throws when its Count is read. That ends in the catch below,
                // which returns an empty list.
                if (ShouldFetchNewData(hearingLessons))
                {
                    var result = await Sync();
                    if (HttpOperationResultState.Success != result.ResultState)
                    {
                        // A failed sync returns the remote result as is, with no fallback to the
                        // cached lessons.
                        return result;
                    }
                    hearingLessons = result.HearingLessons;
                    BuildHearingLessonsForTelecarePairing(hearingLessons);
                    // Freshly synced lessons keep the response headers and message. Cached lessons
                    // below are returned without headers.
                    return new HearingLessonDataWrapper(hearingLessons, result.ResultState, result.Message)
                    {
                        Headers = result.Headers
                    };
                }
                BuildHearingLessonsForTelecarePairing(hearingLessons);
                return new HearingLessonDataWrapper(hearingLessons)
                {
                    Headers = null
                };
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return new HearingLessonDataWrapper(new List<HearingLessonDetail>());
            }
        }

        private bool ShouldFetchNewData(IList<HearingLessonDetail> localHearingLessons)
        {
            var offlineLessons = _featureToggleService.GetToggleFeatures().OfflineLessons;
            var isConnected = _connectivityManager.IsInternetConnected();
            var localLessonsCountZero = localHearingLessons.Count == 0;
            // Only the first cached lesson's sync time is checked. Example: with LastSyncDate at
            // 09:00 UTC and the time now 10:05 UTC, the gap is 1.08 hours, so a fetch is due; at
            // 09:59 it would not be.
            var diffBtwCacheAndCurrentTime = localHearingLessons.Count > 0 && (DateTime.UtcNow - localHearingLessons[0].LastSyncDate).TotalHours >= 1;
            var restartLessons = _configurationManager.IsLessonRestarted;
            // With the offline lessons toggle on, this is true on every call, so every call goes
            // through Sync.
            return (offlineLessons || (isConnected && localLessonsCountZero) || diffBtwCacheAndCurrentTime || restartLessons);
        }

        private void BuildHearingLessonsForTelecarePairing(IList<HearingLessonDetail> localHearingLessons)
        {
            // Only the remote path of Sync fills these JSON fields, so deserialization runs for
            // TeleCare pairings alone.
            if (IsTelecarePairing())
            {
                foreach (var localHearingLesson in localHearingLessons)
                {
                    localHearingLesson.LessonCategory = _serializationService.DeserializeJsonString<Category>(localHearingLesson.LessonCategoryJson);
                    localHearingLesson.AnswerOptions = _serializationService.DeserializeJsonString<List<LessonRatingOption>>(localHearingLesson.AnswerOptionsJson);
                }
            }
        }

        public async Task<HearingLessonDataWrapper> SaveHearingLessonRating(HearingLessonRating hearingLessonRating)
        {
            // The result starts as success with an empty list. A pairing that is neither TeleCare
            // nor offline-enabled therefore skips saving but still marks the cached lesson as
            // rated.
            var result = new HearingLessonDataWrapper(new List<HearingLessonDetail>(), HttpOperationResultState.Success);
            if (IsTelecarePairing())
            {
                result = await _hearingLessonDetailRemoteDataManager.Save(hearingLessonRating);
            } 
            else if(_featureToggleService.GetToggleFeatures().OfflineLessons)
            {
                // With offline lessons, the rating is kept locally and success is reported with no
                // lessons.
                _hearingLessonDetailLocalDataManager.SaveHearingLessonRating(hearingLessonRating);
                result = new HearingLessonDataWrapper(null, HttpOperationResultState.Success, "");
            }

            // A failed remote save leaves the cache unchanged.
            if (HttpOperationResultState.Success != result.ResultState)
            {
                return result;
            }
            var hearingLessons = _hearingLessonDetailLocalDataManager.GetHearingLesson();
            // An empty cache has nothing to mark, so it is not rewritten.
            if (hearingLessons.Count <= 0)
            {
                return result;
            }

            // Every cached lesson with the rated LessonId is flagged, duplicates included, and the
            // whole list is then written back.
            hearingLessons.ForEach(x =>
            {
                if (x.LessonId == hearingLessonRating.LessonId)
                {
                    x.IsRated = true;
                }
            });

            _hearingLessonDetailLocalDataManager.SetHearingLesson(hearingLessons);

            return result;
        }

        private async Task<HearingLessonDataWrapper> Sync()
        {
            var result = new HearingLessonDataWrapper(new List<HearingLessonDetail>(), HttpOperationResultState.Success);
            if (IsTelecarePairing())
            {
                result = await _hearingLessonDetailRemoteDataManager.Get();
                IsHearingLessonsFetchedFromServer = true;
                if (HttpOperationResultState.Success == result.ResultState)
                {
                    foreach (var hearingLesson in result.HearingLessons)
                    {
                        hearingLesson.AnswerOptionsJson = _serializationService.SerializeJsonString(hearingLesson.AnswerOptions, false);
                        hearingLesson.LessonCategoryJson = _serializationService.SerializeJsonString(hearingLesson.LessonCategory, false);
                        // This timestamp feeds the one-hour check in ShouldFetchNewData.
                        hearingLesson.LastSyncDate = DateTime.UtcNow;
                    }
                    // The cache is cleared and rewritten only when the request succeeded.
                    _hearingLessonDetailLocalDataManager.ClearHearingLessonData();
                    _hearingLessonDetailLocalDataManager.SetHearingLesson(result.HearingLessons);
                }
            }
            else if (_featureToggleService.GetToggleFeatures().OfflineLessons)
            {
                var jsonFilePath = GetJsonFilePath();
                // The bundled lessons are loaded from the language-specific path and reported as
                // success. They are not written to the cache.
                var data = await _jsonParser.GetModelObjectAsync<IList<HearingLessonDetail>>(jsonFilePath);
                result = new HearingLessonDataWrapper(data, HttpOperationResultState.Success, "");
            }

            // Pairings that are neither TeleCare nor offline-enabled get the empty successful
            // result set up at the start.
            return result;
        }

        private string GetJsonFilePath()
        {
            // The name combines folder, prefix, language code and extension; a language code
            // "en-US" gives "DRALADEX.Core.OfflineLessonsJSON.OfflineLessons-en_us.json".
            string jsonFilePath = $"{OfflineLessonsFolderName}{OfflineLessonsFileName}{GetTwoLetterLanguageName()}{OfflineLessonsFileExtension}";
            return jsonFilePath;
        }

        private string GetTwoLetterLanguageName()
        {
            // The whole language code is kept, lowercased, with hyphens turned into underscores,
            // so "pt-BR" becomes "pt_br".
            return _localizationManager.GetLanguageCode(_foundationConfigurationManager.Language).ToLower().Replace("-","_");
        }

        private bool IsTelecarePairing()
        {
            // True for either TeleCare pairing, acoustic or BLE.
            return (PairingType.TeleCareAcoustic == _foundationConfigurationManager.PairingType
                     || PairingType.TeleCareBle == _foundationConfigurationManager.PairingType);
        }
    }
}
