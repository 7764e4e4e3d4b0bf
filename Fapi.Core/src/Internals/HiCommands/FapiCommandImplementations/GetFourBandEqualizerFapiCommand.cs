/*
 * Reads the four gain settings of the four-band equalizer service through its 3.0 contract in one
 * request and returns them keyed by EnumFourBandEqualizer. Deserialize takes element 0 of each
 * gain setting and casts it to int. It maps bands 1 to 4 onto SoundClarity, NoiseSuppression,
 * WindPeakControl and ImpulseSuppression in that order. The contract version is fixed, with no
 * lookup.
 */
using System.Collections.Generic;

using Fapi.Core.Contracts;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

using Service = FapiAccessLayer.ProductFapiService.FourBandEqualizer;

using UnknownStepCallback = FapiAccessLayer.IUnknownStepCallback;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    //GetFourBandEqualizerFapiCommand

    internal class GetFourBandEqualizerFapiCommand : FapiHiCommandBase
    {

        public GetFourBandEqualizerFapiCommand(UnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {

        }

        protected override FapiRequest InitFapiRequest()
        {
            // All four gains are requested together, so Deserialize can read every band from the
            // same viewer.
            return CreateFapiCommunication().AsReadOnlySetting()
             .SelectService<Service.Communication_3_0>()
             
             .GetFourBandEqualizerGainBand1()
             .GetFourBandEqualizerGainBand2()
             .GetFourBandEqualizerGainBand3()
             .GetFourBandEqualizerGainBand4()
             .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var settingViewer =
                 GetFapiSettingsViewer().SelectService<Service.SettingViewer_3_0>();

            // Each call builds a new dictionary with exactly four entries. Swapping a key here
            // changes which band a caller sees under that name.
            var properties =
                new Dictionary<EnumFourBandEqualizer, int>()
                {
                    {EnumFourBandEqualizer.SoundClarity,
                        (int)settingViewer.FourBandEqualizerGainBand1.GetElement(0)},

                    {EnumFourBandEqualizer.NoiseSuppression,
                        (int)settingViewer.FourBandEqualizerGainBand2.GetElement(0)},

                    {EnumFourBandEqualizer.WindPeakControl,
                        (int)settingViewer.FourBandEqualizerGainBand3.GetElement(0)},
                    {EnumFourBandEqualizer.ImpulseSuppression,
                        (int)settingViewer.FourBandEqualizerGainBand4.GetElement(0)}
                };

            return properties;
        }
    }
}
