/*
 * Builds a device request that permits or forbids the BabyBoomer feature and reads back the
 * result. The choice of layout depends on the service's contract version. The constructor stores
 * the flag and looks up the contract version once. InitFapiRequest and Deserialize both branch on
 * that stored version, so the request that is written and the result fields that are read belong
 * to the same contract. Version 1.0 uses a single legacy allowed setting. Any other version sets
 * the boost-mode and relax-mode allowed settings together to the same value.
 */
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.BabyBoomer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetBabyBoomerAllowedFapiCommand : FapiHiCommandBase
    {
        private readonly bool _allowed;
        private readonly Version _babyBoomerContractVersion;

        public SetBabyBoomerAllowedFapiCommand(bool babyBoomerAllowed, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _allowed = babyBoomerAllowed;
            // Read once here so both later methods agree. System.Version equality compares every
            // component, so a stored 1.0.0 would not equal 1.0 and would take the newer path.
            _babyBoomerContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                Log.Message(String.Format("[BabyBoomer] Set Baby Boomer Allowed: {0};", _allowed));
                return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_1_0>()
                    .SetBabyBoomerAllowed((YesNoLowercaseStep)_allowed)
                    .SerializeFapiCommunicationRequest();
            }

            Log.Message(String.Format("[BabyBoomer] Set Boost Mode and Relax Mode Allowed: {0};", _allowed));
            var fapiCommunication = CreateFapiCommunication()
                .AsPermanentSetting();
            // Both setters run on the same fapiCommunication object, which is serialized only once
            // afterwards.
            fapiCommunication.SelectService<Communication_3_0>()
                             .SetBoostModeAllowed((YesNoLowercaseStep)_allowed);
            fapiCommunication.SelectService<Communication_3_0>()
                             .SetRelaxModeAllowed((YesNoLowercaseStep)_allowed);
            return fapiCommunication.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                var babyBoomerAllowedLegacyErrorCode = GetFapiSettingsViewer()
                        .SelectService<SettingViewer_1_0>()
                        .BabyBoomerAllowed.ErrorCode.GetValueOrDefault();

                Log.Message(String.Format("[BabyBoomer] Baby Boomer Error Code: {0};", babyBoomerAllowedLegacyErrorCode));
                return babyBoomerAllowedLegacyErrorCode;
            }

            var settingViewer = GetFapiSettingsViewer();
            var boostModeErrorCode = settingViewer.SelectService<SettingViewer_3_0>()
                                                  .BoostModeAllowed.ErrorCode.GetValueOrDefault();
            var relaxModeErrorCode = settingViewer.SelectService<SettingViewer_3_0>()
                                                  .RelaxModeAllowed.ErrorCode.GetValueOrDefault();

            // Boost mode is checked first. With boost 0 and relax 3 the result is 3; with both
            // nonzero, only the boost code is returned. A missing code counts as 0.
            if (boostModeErrorCode != 0)
            {
                return boostModeErrorCode;
            }

            if (relaxModeErrorCode != 0)
            {
                return relaxModeErrorCode;
            }

            Log.Message(String.Format("[BabyBoomer] Boost Mode Error Code: {0}; Relax Mode Error Code: {1}",
                                      boostModeErrorCode,
                                      relaxModeErrorCode));
            // Success in the newer contract yields null, whereas the legacy branch returns its
            // code even when it is 0.
            return null;
        }
    }
}
