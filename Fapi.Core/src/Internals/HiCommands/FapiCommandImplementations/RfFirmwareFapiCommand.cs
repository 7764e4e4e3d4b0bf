/*
 * Reads the RF firmware version from VersionInfo contract 2.3 and returns it as a System.Version;
 * the contract is fixed, so no version lookup takes place.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class RfFirmwareFapiCommand : FapiHiCommandBase
    {
        public RfFirmwareFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        /// <summary>
        /// All three parts are requested in one read-only request, so Deserialize can read them
        /// from one viewer.
        /// </summary>
        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest() =>
            CreateFapiCommunication()
            .AsReadOnlySetting()
            .SelectService<ProductFapiService.VersionInfo.Communication_2_3>()
            .GetRfFirmwareVersionMajor()
            .GetRfFirmwareVersionMinor()
            .GetRfFirmwareVersionBuild()
            .SerializeFapiCommunicationRequest();

        public override object Deserialize()
        {
            var settings = GetFapiSettingsViewer().SelectService<ProductFapiService.VersionInfo.SettingViewer_2_3>();
            // Major, minor and build become Version(major, minor, build): values 3, 1 and 42 give
            // 3.1.42, with no revision part.
            return new Version((int)settings.RfFirmwareVersionMajor.Value, (int)settings.RfFirmwareVersionMinor.Value, (int)settings.RfFirmwareVersionBuild.Value);
        }
    }
}
