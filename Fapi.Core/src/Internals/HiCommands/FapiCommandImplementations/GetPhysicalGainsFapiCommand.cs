/*
 * Reads the physical gains from the ChannelGain service and returns them inside a
 * GainValueCollection supplied by the caller. The constructor fetches the contract version once.
 * InitFapiRequest and Deserialize branch on it the same way: exactly 3.1 uses the 3.1
 * communication and viewer types, and any other version uses the 3.3 types, so the read-back
 * matches the request.
 */
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Fapi.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using System;
using System.Collections.Generic;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetPhysicalGainsFapiCommand : FapiHiCommandBase
    {
        private readonly GainValueCollection _gainValueCollection;
        /// <summary>
        /// System.Version equality compares all four components, so a reported 3.1.0 is not equal
        /// to new Version(3, 1) and takes the 3.3 branch.
        /// </summary>
        private readonly Version _channelGainContractVersion;

        public GetPhysicalGainsFapiCommand(GainValueCollection gainValueCollection,
            FapiAccessLayer.IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _gainValueCollection = gainValueCollection;
            _channelGainContractVersion = FapiRepository.GetContractVersion(ProductFapiService.ChannelGain.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_channelGainContractVersion.Equals(new Version(3, 1)))
            {
                // The argument 0 here matches the GetElements(0) read in Deserialize, so change
                // both together.
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.ChannelGain.Communication_3_1>().
                    GetPhysicalGains(0).
                    SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.ChannelGain.Communication_3_3>().
                    GetPhysicalGains(0).
                    SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_channelGainContractVersion.Equals(new Version(3, 1)))
            {
                var gainOffsetValues = GetFapiSettingsViewer().
                    SelectService<ProductFapiService.ChannelGain.SettingViewer_3_1>().
                    PhysicalGains.GetElements(0);

                // A new list is built on each call, so calling Deserialize again replaces the
                // earlier gains rather than appending.
                List<GainValue> platformChannelGains = new List<GainValue>();

                // Each element yields one GainValue from its ID, keeping element order. For
                // example, four elements give four GainValues, and zero elements give an empty
                // list.
                foreach (var item in gainOffsetValues)
                {
                    platformChannelGains.Add(GainValue.Create(item.ID));
                }
                // The collection handed to the constructor is changed in place and also returned,
                // so the caller's reference reflects the new gains.
                _gainValueCollection.GainValues = platformChannelGains;
                return _gainValueCollection;
            }
            else
            {
                var gainOffsetValues = GetFapiSettingsViewer().
                    SelectService<ProductFapiService.ChannelGain.SettingViewer_3_3>().
                    PhysicalGains.GetElements(0);
                {
                    List<GainValue> platformChannelGains = new List<GainValue>();

                    foreach (var item in gainOffsetValues)
                    {
                        platformChannelGains.Add(GainValue.Create(item.ID));
                    }
                    _gainValueCollection.GainValues = platformChannelGains;
                    return _gainValueCollection;
                }
            }
        }
    }
}
