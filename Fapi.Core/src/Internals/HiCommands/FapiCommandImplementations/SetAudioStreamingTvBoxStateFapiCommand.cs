/*
 * Turns TV box audio streaming on or off through AuxMode contract 4.0 as a permanent setting and
 * returns the command's error code; no contract version is looked up.
 */
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetAudioStreamingTvBoxStateFapiCommand : FapiHiCommandBase
    {
        private readonly bool _tvStreamState;

        public SetAudioStreamingTvBoxStateFapiCommand(bool tvStreamState, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _tvStreamState = tvStreamState;
        }

        /// <summary>
        /// The bool becomes the command argument through OnOffStep's explicit conversion.
        /// </summary>
        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest() =>
            CreateFapiCommunication()
            .AsPermanentSetting()
            .SelectService<ProductFapiService.AuxMode.Communication_4_0>()
            .SendAudioStreamingTvBoxEnableCommand((OnOffStep) _tvStreamState)
            .SerializeFapiCommunicationRequest();

        /// <summary>
        /// Reads the error code from the 4.0 viewer, the same contract the request used; null
        /// becomes 0.
        /// </summary>
        public override object Deserialize() =>
            GetFapiSettingsViewer()
                .SelectService<ProductFapiService.AuxMode.SettingViewer_4_0>()
                .AudioStreamingTvBoxEnable.ErrorCode ?? 0;
    }
}
