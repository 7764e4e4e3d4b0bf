/*
 * Sends the ocean-wave sync flag to the tinnitus therapy service as one permanent setting. Unlike
 * the per-program commands, it takes no program id. The flag is stored as 1 or 0 so that it can be
 * cast to the sync step enum of the chosen generation: the 2_4 types when the version major is 2,
 * otherwise the 3_1 types. Deserialize returns the sync entry's error code, with 0 when none is
 * present, rather than the stored flag.
 */
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.TinnitusTherapy;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetTinnitusOceanWaveSyncFapiCommand : FapiHiCommandBase
    {
        private readonly int _availability;
        private readonly Version _tinnitusTherapyServiceVersion;

        public SetTinnitusOceanWaveSyncFapiCommand(bool availability, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // The bool becomes 1 for true and 0 for false, because the step enums below are built
            // by casting from int.
            _availability = availability ? 1 : 0;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // No program id is passed, unlike the other tinnitus commands, so this sync call
                // applies one value to the whole service.
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_2_4>()
                    .SetTinnitusOceanSync((TinnitusOceanSyncStep_2_4)_availability);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
            else
            // Specific fapi command builder implementation for fapi-service v3.1 and later
            {
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_3_1>()
                    .SetTinnitusOceanSync((TinnitusOceanSyncStep_3_1)_availability);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // The error code is read, not a setting value. A null code is returned as 0.
                return GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_2_4>()
                    .TinnitusOceanSync.ErrorCode ?? 0;
            }
            else
            // Specific fapi setting viewer implementation for fapi-service v3.1 and later
            {
                return GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_3_1>()
                    .TinnitusOceanSync.ErrorCode ?? 0;
            }
        }
    }
}
