/*
 * Reads the latest fit packet position from the Datalogging service across several contract
 * versions. The constructor looks up the version once. InitFapiRequest and Deserialize then run
 * the same if-else chain over it, testing 2.1, 5.0, 5.2 and 9.0 in that order, and every other
 * version falls through to the 9.2 types. Keeping the two chains identical is what makes the
 * viewer read match the request that was built.
 */
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using FapiAccessLayer;
using Fapi.Core.Contracts;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetLatestFitPacketPositionFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// This is compared with System.Version equality, which checks all four components. A
        /// reported 5.2.0 would therefore not match new Version(5, 2) and would use the 9.2 types.
        /// </summary>
        private readonly Version _contractVersion;

        public GetLatestFitPacketPositionFapiCommand(IUnknownStepCallback unknownStepCallback) :
            base(unknownStepCallback)
        {
            _contractVersion = FapiRepository.GetContractVersion(ProductFapiService.Datalogging.Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(2,1)))
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.Datalogging.Communication_2_1>().
                    GetLatestFitPacket().
                    SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.Datalogging.Communication_5_0>().
                    GetLatestFitPacket().
                    SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.Datalogging.Communication_5_2>().
                    GetLatestFitPacket().
                    SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.Datalogging.Communication_9_0>().
                    GetLatestFitPacket().
                    SerializeFapiCommunicationRequest();
            }
            else
            {
                // This final else also catches versions below 2.1 or between the listed ones, such
                // as 5.1, and sends them through the 9.2 communication type.
                return CreateFapiCommunication().
                    AsReadOnlySetting().
                    SelectService<ProductFapiService.Datalogging.Communication_9_2>().
                    GetLatestFitPacket().
                    SerializeFapiCommunicationRequest();
            }
        }

        /// <summary>
        /// Each branch casts LatestFitPacket.Value to uint, so callers always unbox a uint whatever
        /// the contract version.
        /// </summary>
        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return (uint)GetFapiSettingsViewer().
                    SelectService<ProductFapiService.Datalogging.SettingViewer_2_1>().
                    LatestFitPacket.Value;
            }
            else if (_contractVersion.Equals(new Version(5, 0)))
            {
                return (uint)GetFapiSettingsViewer().
                    SelectService<ProductFapiService.Datalogging.SettingViewer_5_0>().
                    LatestFitPacket.Value;
            }
            else if (_contractVersion.Equals(new Version(5, 2)))
            {
                return (uint)GetFapiSettingsViewer().
                    SelectService<ProductFapiService.Datalogging.SettingViewer_5_2>().
                    LatestFitPacket.Value;
            }
            else if (_contractVersion.Equals(new Version(9, 0)))
            {
                return (uint)GetFapiSettingsViewer().
                    SelectService<ProductFapiService.Datalogging.SettingViewer_9_0>().
                    LatestFitPacket.Value;
            }
            else
            {
                // A version branch that is added or removed must change both chains. Otherwise
                // Deserialize would select a viewer version other than the one InitFapiRequest
                // used.
                return (uint)GetFapiSettingsViewer().
                    SelectService<ProductFapiService.Datalogging.SettingViewer_9_2>().
                    LatestFitPacket.Value;
            }
        }
    }
}
