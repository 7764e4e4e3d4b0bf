/*
 * Sends a permanent-setting command that points the manual steerable beam in a given direction,
 * then reads that command's error code back from the version 1.0 setting viewer.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.ManualSteerableBeam;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Steers the manual beam to the given direction on service 1.0; the value is passed through
    /// without a range check.
    /// </summary>
    internal class SetMsbmDirectionFapiCommand : FapiHiCommandBase
    {
        private readonly int _msbmDirection;

        public SetMsbmDirectionFapiCommand(int msbmDirection, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _msbmDirection = msbmDirection;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Service 1.0 is used without checking the contract version, unlike the commands that
            // branch on it, so the request and response always use the same service.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_1_0>()
                .SendMsbmSetDirectionCommand(_msbmDirection)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // If the response carries no error code, the default value of its type is returned.
            return GetFapiSettingsViewer().SelectService<SettingViewer_1_0>().MsbmSetDirection.ErrorCode.GetValueOrDefault();
        }
    }
}
