/*
 * Reads the Baby Boomer setting from the device, choosing both the request and its decoding by the
 * contract version captured at construction. For contract 1.0 it asks for the enable flag through
 * the 1.0 layout and reads it back with SettingViewer_1_0. Any other version asks for the mode
 * state through the 3.0 layout. InitFapiRequest and Deserialize test the same field in the same
 * way, so a request is always decoded with the viewer that matches it.
 */
using System;

using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;

using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;

using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

/// <summary>The fapi command implementations.</summary>
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetBabyBoomerEnabledFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Set once in the constructor and never changed, so the request and its decoding always
        /// follow the same version.
        /// </summary>
        private readonly Version _babyBoomerContractVersion;

        /// <inheritdoc/>
        public GetBabyBoomerEnabledFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            this._babyBoomerContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <inheritdoc/>
        protected override FapiRequest InitFapiRequest()
        {
            // Version.Equals also compares build and revision, so only a two-part 1.0 matches. A
            // reported 1.0.0, 2.0 or 4.0 falls through to the 3.0 state request.
            if (this._babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                Log.Message("[BabyBoomer] Get Baby Boomer enabled");
                return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_1_0>().GetBabyBoomerEnable().SerializeFapiCommunicationRequest();
            }
            Log.Message("[BabyBoomer] Get Baby Boomer state");
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_0>().GetBabyBoomerModeState().SerializeFapiCommunicationRequest();
        }

        /// <inheritdoc/>
        public override object Deserialize()
        {
            // The result type depends on the version: for 1.0 it comes from ToBabyBoomerEnabled,
            // otherwise from ToBabyBoomerState. In both branches the value is converted twice,
            // once for the log line and once for the return.
            if (this._babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                var babyBoomerEnableStep = this.GetFapiSettingsViewer().SelectService<SettingViewer_1_0>().BabyBoomerEnable;
                Log.Message($"[BabyBoomer] Baby Boomer enabled: {babyBoomerEnableStep.Value.ToBabyBoomerEnabled()}");
                return babyBoomerEnableStep.Value.ToBabyBoomerEnabled();
            }
            var babyBoomerModeStateStep = this.GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().BabyBoomerModeState;
            Log.Message($"[BabyBoomer] Baby Boomer state: {babyBoomerModeStateStep.Value.ToBabyBoomerState()}");
            return babyBoomerModeStateStep.Value.ToBabyBoomerState();
        }
    }
}
