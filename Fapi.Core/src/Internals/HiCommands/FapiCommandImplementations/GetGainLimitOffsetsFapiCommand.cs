/*
 * Reads one list of gain-limit offsets from the ChannelGain service and returns it inside a
 * GainValueCollection supplied by the caller. The constructor looks up the service's contract
 * version once. InitFapiRequest and Deserialize both branch on it: exactly 3.1 uses the 3.1
 * communication and viewer types, and every other version uses the 3.3 types. Because both methods
 * run the same test on the same field, the read-back always targets the contract version the
 * request was built for.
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
    internal class GetGainLimitOffsetsFapiCommand : FapiHiCommandBase
    {
        private readonly GainValueCollection _gainValueCollection;
        /// <summary>
        /// System.Version equality compares major, minor, build and revision, so a contract
        /// reported as 3.1.0 does not equal new Version(3, 1) and goes down the 3.3 branch.
        /// </summary>
        private readonly Version _channelGainContractVersion;

        public GetGainLimitOffsetsFapiCommand(GainValueCollection gainValueCollection,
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
                    GetGainLimitOffsets(0).
                    SerializeFapiCommunicationRequest();
            }
            else
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.ChannelGain.Communication_3_3>().
                    GetGainLimitOffsets(0).
                    SerializeFapiCommunicationRequest();
            }

        }

        public override object Deserialize()
        {
            if (_channelGainContractVersion.Equals(new Version(3, 1)))
            {
                var gainOffsetValues = GetFapiSettingsViewer().
                    SelectService<ProductFapiService.ChannelGain.SettingViewer_3_1>().
                    GainLimitOffsets.GetElements(0);

                // A fresh list is built on every call, so a repeated Deserialize replaces the
                // earlier gains instead of adding to them.
                IList<GainValue> platformChannelGains = new List<GainValue>();

                // Each element becomes one GainValue made from its ID, in element order. For
                // example, three elements give three GainValues in the same positions, and no
                // elements give an empty list.
                foreach (var item in gainOffsetValues)
                {
                    platformChannelGains.Add(GainValue.Create(item.ID));
                }
                // The collection passed to the constructor is changed in place and also returned,
                // so the caller's own reference sees the new gains.
                _gainValueCollection.GainValues = platformChannelGains;
                return _gainValueCollection;
            }
            else
            {
                var gainOffsetValues = GetFapiSettingsViewer().
                    SelectService<ProductFapiService.ChannelGain.SettingViewer_3_3>().
                    GainLimitOffsets.GetElements(0);
                {
                    IList<GainValue> platformChannelGains = new List<GainValue>();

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
