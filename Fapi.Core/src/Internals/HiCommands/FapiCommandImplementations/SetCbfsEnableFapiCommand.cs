/*
 * Holds one flag from construction, turns it into an on/off step when the request is built, and
 * reads the device's answer back as a step ID rather than an error code. C# has no built-in cast
 * from bool to an enum, so the cast relies on a conversion that OnOffLowercaseStep itself defines.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Writes the enable flag for program 0 only, on contract 5.1, and reads back the step ID for
    /// that same program.
    /// </summary>
    internal class SetCbfsEnableFapiCommand : FapiHiCommandBase
    {
        private readonly bool _enabledState;

        public SetCbfsEnableFapiCommand(bool enabledState, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _enabledState = enabledState;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The program index 0 here and the 0 in GetValueInProgram in Deserialize must stay
            // equal, or the reply would describe another program.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_1>()
                .SetCbfsEnable((OnOffLowercaseStep)_enabledState, 0)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_5_1>()
                .CbfsEnable.GetValueInProgram(0)
                .ID;
        }
    }
}
