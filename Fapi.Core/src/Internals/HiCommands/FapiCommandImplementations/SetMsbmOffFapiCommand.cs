/*
 * Sends a permanent-setting command that turns the manual steerable beam off and reads that
 * command's error code from the version 1.0 setting viewer. The request and the response both use
 * service 1.0 whatever the device's contract version is.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.ManualSteerableBeam;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Turns the manual steerable beam off and returns the device's error code for that command.
    /// </summary>
    internal class SetMsbmOffFapiCommand : FapiHiCommandBase
    {
        public SetMsbmOffFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_1_0>()
                .SendMsbmOffCommand()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // If the response carries no error code, the default value of its type is returned
            // instead.
            return GetFapiSettingsViewer().SelectService<SettingViewer_1_0>().MsbmOff.ErrorCode.GetValueOrDefault();
        }
    }
}
