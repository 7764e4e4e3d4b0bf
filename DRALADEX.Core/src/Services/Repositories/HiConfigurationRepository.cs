/*
 * Serves hearing product data and hearing device data from the remote configuration service,
 * caching product data per ear. Product data is read cache-first. If neither ear has a locally
 * stored record, the caller waits for a remote sync. Otherwise the stored left and right records
 * are merged and returned at once, and a background sync refreshes the store for later calls. A
 * sync splits the remote product data into left and right, saves each side both to the local store
 * and to the configuration service, and then merges them. Device data has no cache: it is fetched
 * every time, and its program list is built from the received programs or from a single default
 * program. Both public methods turn any exception into a Failed wrapper instead of throwing.
 */
using Mapster;
using MapsterMapper;
using Component.Contracts;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Newtonsoft.Json;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Logger;
using ProgramModel = Component.RemoteControl.Models.Program;
using HearingProductDataRawModel = DRALADEX.Core.Models.HearingProductDataRaw;
using HearingProductDataRaw = Component.Telecare.Lessons.Models.HearingProductDataRaw;

namespace DRALADEX.Core.Services.Repositories
{
    public class HiConfigurationRepository : IHiConfigurationRepository
    {
        private readonly IHearingProductDataRawLocalDataManager _hearingProductDataRawLocalDataManager;
        private readonly DRALADEX.Core.Services.Repositories.Remote.IHiConfigurationRemoteDataManager _hiConfigurationRemoteDataManager;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
        private readonly IConfigurationService _configurationService;
        private readonly ITaskService _taskService;
        private readonly IMapper _mapper;

        public HiConfigurationRepository(
            IHearingProductDataRawLocalDataManager hearingProductDataRawLocalDataManager,
            DRALADEX.Core.Services.Repositories.Remote.IHiConfigurationRemoteDataManager hiConfigurationRemoteDataManager,
            IProgramNameToPnlTranslator programNameToPnlTranslator,
            IConfigurationService configurationService,
            ITaskService taskService)
        {
            _hearingProductDataRawLocalDataManager = hearingProductDataRawLocalDataManager;
            _hiConfigurationRemoteDataManager = hiConfigurationRemoteDataManager;
            _programNameToPnlTranslator = programNameToPnlTranslator;
            _configurationService = configurationService;
            _taskService = taskService;
            // With RequireExplicitMapping set, Mapster throws for any type pair not registered
            // here. Only the app model to Telecare-lessons model pair is registered, so any new
            // Map call needs its own NewConfig entry.
            var config = new TypeAdapterConfig { RequireExplicitMapping = true };
            config.NewConfig<HearingProductDataRawModel, HearingProductDataRaw>();
            _mapper = new Mapper(config);
        }

        /// <summary>
        /// A caller with cached data gets Success straight from the local store, even if the server
        /// has changed since. The refreshed data only shows up on a later call.
        /// </summary>
        public async Task<HearingProductDataWrapper> GetHearingProductData()
        {
            try
            {
                // Stays empty on the cached path. Only the remote path supplies a message.
                var message = string.Empty;
                HttpOperationResultState httpResultState;

                var leftHearingProductDataRaw = _hearingProductDataRawLocalDataManager.Get(EarSide.Left);
                var rightHearingProductDataRaw = _hearingProductDataRawLocalDataManager.Get(EarSide.Right);
                HearingProductDataRawModel productData;

                // The network is awaited only when both ears are missing locally. If one side is
                // cached, the merge receives null for the other side.
                if (leftHearingProductDataRaw == null && rightHearingProductDataRaw == null)
                {
                    var response = await SyncHearingProductData();
                    message = response.Message;
                    httpResultState = response.ResultState;
                    productData = response.HearingProductDataRaw;
                }
                else
                {
                    HearingProductDataProcessor hearingProductDataProcessor = new HearingProductDataProcessor();
                    productData = hearingProductDataProcessor.MergeHearingProductDataRaw(leftHearingProductDataRaw, rightHearingProductDataRaw);

                    // Reported as Success although no HTTP call was made on this path.
                    httpResultState = HttpOperationResultState.Success;
                    // Not awaited, and its result is not merged into the value returned below. It
                    // only refreshes the local store and the configuration for the next call.
                    _taskService.Run(SyncHearingProductData);
                }

                return new HearingProductDataWrapper(httpResultState, message, productData);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                // A failure returns an empty message and an empty, non-null model, so callers get
                // a model object even on error.
                return new HearingProductDataWrapper(HttpOperationResultState.Failed, string.Empty, new HearingProductDataRawModel());
            }

        }

        /// <summary>
        /// Always goes to the server. There is no local copy of device data.
        /// </summary>
        public async Task<HearingDeviceDataWrapper> GetHearingDeviceData()
        {
            try
            {
                var response = await SyncHearingDeviceData();
                var message = response.Message;
                var httpResultState = response.ResultState;
                var hearingDeviceData = response.HearingDeviceData;
                var hearingDevicePrograms = response.HearingDevicePrograms;

                return new HearingDeviceDataWrapper(httpResultState, message, hearingDeviceData, hearingDevicePrograms);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                // Unlike the success path, no program list is passed here.
                return new HearingDeviceDataWrapper(HttpOperationResultState.Failed, string.Empty, new HearingDeviceData());
            }
        }

        /// <summary>
        /// Shared by the blocking path and the background path of GetHearingProductData. On a
        /// non-success result, the response is returned as received: nothing is saved and
        /// HearingProductDataRaw is not filled.
        /// </summary>
        private async Task<HearingProductDataWrapper> SyncHearingProductData()
        {
            var response = await _hiConfigurationRemoteDataManager.GetHearingProductData();

            // Compares the numeric values, so only the underlying integer of the result state
            // matters, not its enum type.
            if ((int)HttpOperationResultState.Success == (int)response.ResultState)
            {
                var productDataProcessor = new HearingProductDataProcessor();

                // Separate Right and Left hearing product, map and save configurations
                productDataProcessor.GetHearingProductDataRaw(response.HearingProductData, out var left, out var right);
                if (left != null)
                {
                    // The local store keeps the app's own model, which GetHearingProductData reads
                    // back later. The configuration service receives the mapped Telecare-lessons
                    // model.
                    _hearingProductDataRawLocalDataManager.Set(left);
                    var leftHearingProductDataRaw = _mapper.Map<HearingProductDataRawModel, HearingProductDataRaw>(left);
                    // The saves are awaited one after another, so the left side is stored before
                    // the right side.
                    await _configurationService.SetConfiguration(ConfigurationKeys.LeftHearingDeviceData, leftHearingProductDataRaw);
                }

                if (right != null)
                {
                    _hearingProductDataRawLocalDataManager.Set(right);
                    var rightHearingProductDataRaw = _mapper.Map<HearingProductDataRawModel, HearingProductDataRaw>(right);
                    await _configurationService.SetConfiguration(ConfigurationKeys.RightHearingDeviceData, rightHearingProductDataRaw);

                }

                // Merges only the sides that came back. A side missing from the response is passed
                // as null, just as on the cached path.
                var productData = productDataProcessor.MergeHearingProductDataRaw(left, right);
                response.HearingProductDataRaw = productData;

                // Logs the whole response as JSON, including the merged product data.
                Log.Message("hearingProductDataWrapper --> " + JsonConvert.SerializeObject(response));
            }

            return response;
        }

        /// <summary>
        /// On success, the remote response gains a HearingDevicePrograms list. On failure, it is
        /// returned exactly as the remote manager produced it.
        /// </summary>
        private async Task<HearingDeviceDataWrapper> SyncHearingDeviceData()
        {
            var response = await _hiConfigurationRemoteDataManager.GetHearingDeviceData();

            if ((int)HttpOperationResultState.Success == (int)response.ResultState)
            {
                // Map raw devices into program devices
                IList<ProgramModel> hearingDevicePrograms = new List<ProgramModel>();

                // A null or empty program list still yields exactly one selectable program, so
                // callers never receive an empty list on success.
                if (response.HearingDeviceData.HearingPrograms == null || response.HearingDeviceData.HearingPrograms.Count <= 0)
                {
                    // Create default universal program.
                    var deviceProgram = new ProgramModel(Constants.DefaultLeftVolume, Constants.DefaultRightVolume)
                    {
                        ProgramID = 0,
                        ProgramNameLabel = _programNameToPnlTranslator.TranslateNameToPnl(ProgramName.Universal),
                        VcAvailable = true,
                        ScAvailable = true,
                        SoundControlShape = 0,
                        TinitusMaskerVcAvailable = false,
                        IsSelectable = true
                    };
                    hearingDevicePrograms.Add(deviceProgram);
                }
                else
                {
                    // Produces one program per received entry, in the received order. The slot
                    // becomes the ID, and the listening situation ID is used as the label without
                    // translation.
                    foreach (var program in response.HearingDeviceData.HearingPrograms)
                    {
                        var deviceProgram = new ProgramModel(Constants.DefaultLeftVolume, Constants.DefaultRightVolume)
                        {
                            ProgramID = program.ProgramSlot,
                            ProgramNameLabel = program.ListeningSituationId,
                            VcAvailable = program.IsVolumeControlAvailable,
                            ScAvailable = program.IsSoundBalanceControlAvailable,
                            SoundControlShape = program.SoundBalanceShapeFactor,
                            TinitusMaskerVcAvailable = program.IsTinnitusMaskerVolumeControlAvailable,
                            IsSelectable = program.IsSelectable
                        };

                        hearingDevicePrograms.Add(deviceProgram);
                    }
                }

                response.HearingDevicePrograms = hearingDevicePrograms;
            }

            return response;
        }
    }
}
