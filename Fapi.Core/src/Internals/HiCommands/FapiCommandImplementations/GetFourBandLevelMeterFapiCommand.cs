/*
 * Reads the four-band level meter of the digital-assistant service through its 1.0 contract and
 * stores the four raw values on a FourBandLevelMeter. Deserialize maps raw elements 0 to 3 onto
 * AyeLevel, EeLevel, SssLevel and ShhLevel in that order, casting each to int. It then returns the
 * meter object.
 */
using Fapi.Core.Contracts;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using UnknownStepCallback = FapiAccessLayer.IUnknownStepCallback;
using ProductService = FapiAccessLayer.ProductFapiService.DigitalAssistant;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Gets the four band level meter.
    /// </summary>
    internal class GetFourBandLevelMeterFapiCommand : FapiHiCommandBase
    {

        private readonly FourBandLevelMeter _fourBandLevelMeter;

        public GetFourBandLevelMeterFapiCommand(FourBandLevelMeter fourBandLevelMeter, UnknownStepCallback unknownStepCallback) 
            : base(unknownStepCallback)
        {
           // A null argument is replaced by a new meter, so Deserialize always has an object to
           // write to and return.
           _fourBandLevelMeter = fourBandLevelMeter??new FourBandLevelMeter();
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting()
                                            .SelectService<ProductService.Communication_1_0>()
                                            .GetFourBandLevelMeter()
                                            .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var levelParameters = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_1_0>()
                .FourBandLevelMeter;

            // Replaces the whole FourBandLevels dictionary on each call instead of updating
            // entries, so any entries the meter held before are dropped.
            _fourBandLevelMeter.FourBandLevels=new Dictionary<FourBandLevel, int>()
            {
                {FourBandLevel.AyeLevel,(int)levelParameters.GetRawElement(0)},
                {FourBandLevel.EeLevel,(int)levelParameters.GetRawElement(1)},
                {FourBandLevel.SssLevel,(int)levelParameters.GetRawElement(2)},
                {FourBandLevel.ShhLevel,(int)levelParameters.GetRawElement(3)}
            };
            return _fourBandLevelMeter;
        }
    }
}
