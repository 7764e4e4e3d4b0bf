/*
 * Reads an instrument's type identifier over FAPI and copies it into a DTO supplied by the caller.
 * InitFapiRequest builds a read-only request on the Communication_4_0 service for four settings,
 * and Deserialize reads those settings through SettingViewer_4_0. Deserialize writes into the
 * caller's DTO and returns that same object, so the caller sees the results whether or not it uses
 * the return value.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.DeviceIdentification;
using Fapi.Core.Contracts;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.FapiCommandImplementations
{
    public class HearingInstrumentTypeIdentifierFapiCommand : FapiHiCommandBase
    {
        private readonly HearingInstrumentTypeIdentifierDto _hearingInstrumentTypeIdentifierDto;

        public HearingInstrumentTypeIdentifierFapiCommand(HearingInstrumentTypeIdentifierDto hearingInstrumentTypeIdentifierDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _hearingInstrumentTypeIdentifierDto = hearingInstrumentTypeIdentifierDto;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_4_0>()
                .GetIdentifiedHiTypeHigh()
                .GetIdentifiedHiTypeLow()
                .GetIdentifiedCompanyCode()
                .GetConfiguredReceiverSize()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_4_0>();

            // Receiver size is taken from the ID of its value, while company code and both type
            // halves use the value itself; all four are cast to uint.
            _hearingInstrumentTypeIdentifierDto.ConfiguredReceiverSize = (uint)settingViewer.ConfiguredReceiverSize.Value.ID;
            _hearingInstrumentTypeIdentifierDto.IdentifiedCompanyCode = (uint)settingViewer.IdentifiedCompanyCode.Value;
            _hearingInstrumentTypeIdentifierDto.IdentifiedHiTypeHigh = (uint)settingViewer.IdentifiedHiTypeHigh.Value;
            _hearingInstrumentTypeIdentifierDto.IdentifiedHiTypeLow = (uint)settingViewer.IdentifiedHiTypeLow.Value;
         
            return _hearingInstrumentTypeIdentifierDto;
        }
    }
}
