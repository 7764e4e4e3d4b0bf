/*
 * Reads the hearing instrument's firmware version through contract 2.3 of the version-info service
 * and returns it as a System.Version. InitFapiRequest builds one read-only request for four
 * version parts, and Deserialize later reads those same four parts from the reply.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.VersionInfo;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// This reads the firmware version as major, minor, build and branch.
    /// </summary>
    internal class FirmwareVersionFapiCommand : FapiHiCommandBase
    {
        public FirmwareVersionFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {

        }

        protected override FapiRequest InitFapiRequest()
        {
            // All four getters go out in a single read-only request. Deserialize reads these same
            // fields through SettingViewer_2_3, so both methods must stay on the same contract
            // version.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_2_3>()
                .GetFirmwareVersionMajor()
                .GetFirmwareVersionMinor()
                .GetFirmwareVersionBuild()
                .GetFirmwareVersionBranch()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Each part is cast to int, and the System.Version constructor throws if any cast part
            // is negative.
            var settingViewer = GetFapiSettingsViewer()
                .SelectService<SettingViewer_2_3>();

            // The branch goes in the revision part of the Version.
            return new System.Version((int)settingViewer.FirmwareVersionMajor.Value,
                (int)settingViewer.FirmwareVersionMinor.Value,
                (int)settingViewer.FirmwareVersionBuild.Value,
                (int)settingViewer.FirmwareVersionBranch.Value);
        }
    }
}
