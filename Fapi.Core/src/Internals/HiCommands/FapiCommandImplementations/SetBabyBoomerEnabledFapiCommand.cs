/*
 * Builds a temporary-setting request that switches the BabyBoomer feature into a given mode and
 * reports whether the device accepted it. The constructor stores the contract version, and both
 * methods branch on it. Version 1.0 writes the legacy enable setting; other versions send the set
 * command of the 3.0 contract. The result is a bool rather than an error code.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.BabyBoomer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using BabyBoomerMode = Foundation.Core.Models.BabyBoomerMode;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetBabyBoomerEnabledFapiCommand : FapiHiCommandBase
    {
        private readonly BabyBoomerMode _babyBoomerMode;
        private readonly Version _babyBoomerContractVersion;

        public SetBabyBoomerEnabledFapiCommand(BabyBoomerMode babyBoomerMode, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _babyBoomerMode = babyBoomerMode;
            _babyBoomerContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The mode is carried across as its underlying integer and recast to each contract's
            // step enum, so the numeric values of BabyBoomerMode must line up with both step
            // enums.
            var babyBoomerModeStep = (int) _babyBoomerMode;
            if (_babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                Log.Message(String.Format("[BabyBoomer] Set Baby Boomer to {0}", _babyBoomerMode));
                return CreateFapiCommunication()
                    .AsTemporarySetting()
                    .SelectService<Communication_1_0>()
                    .SetBabyBoomerEnable((BabyBoomerEnableStep_1_0)babyBoomerModeStep)
                    .SerializeFapiCommunicationRequest();
            }

            Log.Message(String.Format("[BabyBoomer] Send Set Baby Boomer Command to {0}", _babyBoomerMode));
            return CreateFapiCommunication()
                .AsTemporarySetting()
                .SelectService<Communication_3_0>()
                .SendSetBabyBoomerCommand((CommandInput_BabyBoomerModeStep_3_0)babyBoomerModeStep)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                // True when the error code is 0. An absent code also becomes 0 through
                // GetValueOrDefault, so it reads as success.
                var babyBoomerEnabledLegacy = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_1_0>()
                    .BabyBoomerEnable.ErrorCode.GetValueOrDefault() == 0;

                Log.Message(String.Format("[BabyBoomer] Baby Boomer enabled Id: {0}", babyBoomerEnabledLegacy));

                return babyBoomerEnabledLegacy;
            }

            var settingViewer = GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_0>();
            // The 3.0 contract reports the outcome on the SetBabyBoomer command entry rather than
            // on an enable setting.
            var babyBoomerSetCommandCode = settingViewer.SetBabyBoomer.ErrorCode.GetValueOrDefault() == 0;

            Log.Message(String.Format("[BabyBoomer] Baby Boomer Set command code: {0}", babyBoomerSetCommandCode));
            return babyBoomerSetCommandCode;
        }
    }
}
