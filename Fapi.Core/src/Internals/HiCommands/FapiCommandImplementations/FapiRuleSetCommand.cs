/*
 * Reads the ruleset's major, minor, build and revision numbers in one request through service 2.3.
 * It turns the reply into a System.Version and folds the four per-field error codes into the
 * command's single ErrorCode.
 */
using System;
using FapiProtocol.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.VersionInfo;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class FapiRuleSetCommand : FapiHiCommandBase
    {
        public FapiRuleSetCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {

        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .SelectService<Communication_2_3>()
                .GetFapiRulesetMajorNumber()
                .GetFapiRulesetMinorNumber()
                .GetFapiRulesetBuildNumber()
                .GetFapiRulesetRevisionNumber()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var settingViewer = GetFapiSettingsViewer()
                .SelectService<SettingViewer_2_3>();

            var errorMajor = settingViewer.FapiRulesetMajorNumber.ErrorCode;
            var errorMinor = settingViewer.FapiRulesetMinorNumber.ErrorCode;
            var errorBuild = settingViewer.FapiRulesetBuildNumber.ErrorCode;
            var errorRevision = settingViewer.FapiRulesetRevisionNumber.ErrorCode;

            // A missing code counts as 0 and the codes are OR-ed, so the result is never null and
            // is nonzero if any part failed; e.g. null, 0, 4, 0 gives 4, while codes 2 and 4
            // combine to 6.
            ErrorCode = (FapiErrorCode?)(byte?)((errorMajor ?? 0) | (errorMinor ?? 0) | (errorBuild ?? 0) | (errorRevision ?? 0));

            // The System.Version constructor throws for a negative component.
            return new Version(
                (int)settingViewer.FapiRulesetMajorNumber.Value,
                (int)settingViewer.FapiRulesetMinorNumber.Value,
                (int)settingViewer.FapiRulesetBuildNumber.Value,
                (int)settingViewer.FapiRulesetRevisionNumber.Value);
        }
    }
}
