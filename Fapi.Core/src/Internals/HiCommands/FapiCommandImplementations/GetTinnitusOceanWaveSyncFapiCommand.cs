/*
 * Reads the tinnitus ocean wave sync step and reports whether it is binaural. The request asks
 * read-only for the sync setting without a program index, unlike the per-program tinnitus getters.
 * The tinnitus therapy service version, read once at construction, picks the 2.4 types when its
 * major number is 2 and the 3.1 types otherwise, and each version compares against its own step
 * enum.
 */
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;
using static FapiAccessLayer.ProductFapiConfiguration.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetTinnitusOceanWaveSyncFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        private readonly System.Version _tinnitusTherapyServiceVersion;


        public GetTinnitusOceanWaveSyncFapiCommand(Program program,
            IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }


        protected override FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_4>()
                    .GetTinnitusOceanSync().SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusOceanSync().SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_4>();
                // Returns true only for the Binaural step; every other TinnitusOceanSyncStep_2_4
                // value gives false.
                return settingViewer.TinnitusOceanSync.Value == TinnitusOceanSyncStep_2_4.Binaural;
            }
            var settingViewer_3_1 = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            // The 3.1 viewer has its own step enum, so the comparison uses
            // TinnitusOceanSyncStep_3_1.Binaural rather than the 2.4 value.
            return settingViewer_3_1.TinnitusOceanSync.Value == TinnitusOceanSyncStep_3_1.Binaural;
        }
    }
}
