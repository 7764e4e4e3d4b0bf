/*
 * Reads the battery indicator interval from the device for whichever Indicators contract version
 * the repository reports. InitFapiRequest and Deserialize walk the same chain of exact version
 * checks, 2.1, 2.2 and 3.0, and fall back to the 3.1 layout. That keeps each request paired with
 * the SettingViewer of the same version. Every branch passes the raw value through
 * ToIndicatorBatteryInterval, so callers get the same kind of result whatever the version.
 */
using System;

using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;

using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Indicators;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

/// <summary>The fapi command implementations.</summary>
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetBatteryIndicatorIntervalFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Captured once at construction. Both methods rely on it staying the same between building
        /// the request and decoding the reply.
        /// </summary>
        private readonly Version _contractVersion;

        /// <inheritdoc/>
        public GetBatteryIndicatorIntervalFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            this._contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <inheritdoc/>
        protected override FapiRequest InitFapiRequest()
        {
            // The checks use exact Version equality, so 2.1 matches only a two-part 2.1, not
            // 2.1.0. A device reporting 2.0, 3.2 or 4.0 matches none of them and is asked through
            // the 3.1 layout.
            if (this._contractVersion.Equals(new Version(2, 1)))
            {
                return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_1>().GetIndicatorBatteryInterval().SerializeFapiCommunicationRequest();
            }
            if (this._contractVersion.Equals(new Version(2, 2)))
            {
                return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_2>().GetIndicatorBatteryInterval().SerializeFapiCommunicationRequest();
            }
            if (this._contractVersion.Equals(new Version(3, 0)))
            {
                return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_0>().GetIndicatorBatteryInterval().SerializeFapiCommunicationRequest();
            }
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>().GetIndicatorBatteryInterval().SerializeFapiCommunicationRequest();
        }

        /// <inheritdoc/>
        public override object Deserialize()
        {
            // This chain must mirror the one in InitFapiRequest. If a version is added to one
            // chain but not the other, the reply is read with a viewer for a different layout than
            // the one requested.
            if (this._contractVersion.Equals(new Version(2, 1)))
            {
                return this.GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().IndicatorBatteryInterval.Value.ToIndicatorBatteryInterval();
            }
            if (this._contractVersion.Equals(new Version(2, 2)))
            {
                return this.GetFapiSettingsViewer().SelectService<SettingViewer_2_2>().IndicatorBatteryInterval.Value.ToIndicatorBatteryInterval();
            }
            if (this._contractVersion.Equals(new Version(3, 0)))
            {
                return this.GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().IndicatorBatteryInterval.Value.ToIndicatorBatteryInterval();
            }
            return this.GetFapiSettingsViewer().SelectService<SettingViewer_3_1>().IndicatorBatteryInterval.Value.ToIndicatorBatteryInterval();
        }
    }
}
