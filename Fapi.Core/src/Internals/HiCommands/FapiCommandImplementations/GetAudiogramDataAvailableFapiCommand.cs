/*
 * Asks the audiogram service, through contract 1_0, whether the device holds audiogram data, and
 * returns the answer as a bool. The request is read-only, and Deserialize reads the same flag from
 * the 1_0 viewer.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.Audiogram;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// This reads one flag that tells whether the device holds audiogram data.
    /// </summary>
    internal class GetAudiogramDataAvailableFapiCommand : FapiHiCommandBase
    {
        public GetAudiogramDataAvailableFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_1_0>()
                .GetAudiogramDataAvailable()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The bool comes back boxed as object, so callers must unbox it as bool.
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_1_0>()
                .AudiogramDataAvailable
                .Value
                .ToBool();
        }
    }
}
