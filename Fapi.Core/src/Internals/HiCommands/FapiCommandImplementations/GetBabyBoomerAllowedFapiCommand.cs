/*
 * Asks whether the hearing aid allows the baby boomer feature. The BabyBoomer contract version is
 * looked up once at construction and decides the shape of the exchange. Version 1.0 reads one
 * allowed flag through service 1.0; any other version reads separate Boost Mode and Relax Mode
 * flags through service 3.0. Both methods branch on the same stored version, so request and parse
 * always use the same contract, and the result is a boxed bool.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetBabyBoomerAllowedFapiCommand : FapiHiCommandBase
    {
        private readonly Version _babyBoomerContractVersion;

        public GetBabyBoomerAllowedFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            // Read once here, so a version change after construction is not seen by this command.
            _babyBoomerContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Version.Equals compares all four parts, so only 1.0 with no build or revision
            // matches; 1.0.0 or 1.1 takes the Boost/Relax branch.
            if (_babyBoomerContractVersion.Equals(new Version(1,0)))
            {
                Log.Message("[BabyBoomer] Check if Baby Boomer is allowed");
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<global::FapiAccessLayer.ProductFapiService.BabyBoomer.Communication_1_0>()
                    .GetBabyBoomerAllowed()
                    .SerializeFapiCommunicationRequest();
            }
            else
            {
                Log.Message("[BabyBoomer] Check if Boost Mode and Relax Mode are allowed");
                var communication = CreateFapiCommunication()
                    .AsReadOnlySetting();

                // Both reads go on the same communication object, so the one serialized request
                // carries both settings.
                communication.SelectService<global::FapiAccessLayer.ProductFapiService.BabyBoomer.Communication_3_0>()
                    .GetBoostModeAllowed();
                communication.SelectService<global::FapiAccessLayer.ProductFapiService.BabyBoomer.Communication_3_0>()
                    .GetRelaxModeAllowed();

                return communication.SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_babyBoomerContractVersion.Equals(new Version(1,0)))
            {
                var babyBoomerAllowed = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_1_0>()
                    .BabyBoomerAllowed
                    .Value
                    .ToBool();
                Log.Message($"[BabyBoomer] Baby Boomer is allowed: {babyBoomerAllowed}");
                return babyBoomerAllowed;
            }
            else
            {
                var settingViewer = GetFapiSettingsViewer();
                var boostModeAllowed = settingViewer
                    .SelectService<SettingViewer_3_0>()
                    .BoostModeAllowed
                    .Value
                    .ToBool();
                var relaxModeAllowed = settingViewer
                    .SelectService<SettingViewer_3_0>()
                    .RelaxModeAllowed
                    .Value
                    .ToBool();

                Log.Message($"[BabyBoomer] Boost Mode Is allowed: {boostModeAllowed}; Relax Mode is allowed: {relaxModeAllowed}");
                // Allowed only if both modes are allowed; e.g. boost true and relax false gives
                // false.
                return boostModeAllowed && relaxModeAllowed;
            }
        }
    }
}
