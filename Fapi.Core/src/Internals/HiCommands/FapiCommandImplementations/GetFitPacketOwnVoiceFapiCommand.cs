/*
 * Copies the own-voice value of each fit package from the datalogging service into the supplied
 * FitPacketDto. The contract version is looked up once in the constructor. In both InitFapiRequest
 * and Deserialize it selects the 2.1, 5.0, 5.2 or 9.0 interface, or 9.2 for any other version.
 * Unlike the Levels, MobilityClass and WindActivity commands, it reads GetRawElements, which
 * already yields uint values, so nothing is cast or truncated.
 */
using System;
using System.Linq;
using Fapi.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using UnknownStepCallback = FapiAccessLayer.IUnknownStepCallback;
using ProductService = FapiAccessLayer.ProductFapiService.Datalogging;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Fitting Data Access Layer som utför
    /// GetFitPacketOwnVoiceFapiCommand
    /// 
    /// </summary>
    internal class GetFitPacketOwnVoiceFapiCommand : FapiHiCommandBase
    {
        #region variable

        /// <summary>
        /// Owned by the caller and updated in place. Deserialize returns this same instance.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;
        private readonly System.Version _contractVersion;

        #endregion

        #region constructor

        public GetFitPacketOwnVoiceFapiCommand(FitPacketDto fitPacketDto, UnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;

            //// ===================== VERSION CHECK ====================
            var serviceId = ProductService.Service.Id;
            // Fixed for the life of the command. A null value makes both version switches throw on
            // Equals.
            _contractVersion = FapiRepository.GetContractVersion(serviceId);
        }

        #endregion
        protected override FapiRequest InitFapiRequest()
        {
            //// ================== VERSION CHECK ======================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_2_1>()
                .GetFitPacketOwnVoice()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_0>()
                .GetFitPacketOwnVoice()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_2>()
                .GetFitPacketOwnVoice()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_9_0>()
                .GetFitPacketOwnVoice()
                .SerializeFapiCommunicationRequest();
            }
            // Default for every version not matched above.
            return CreateFapiCommunication().AsReadOnlySetting()
            .SelectService<ProductService.Communication_9_2>()
            .GetFitPacketOwnVoice()
            .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Must keep the same version branches as InitFapiRequest, so the viewer reads the contract
        /// that was requested.
        /// </summary>
        public override object Deserialize()
        {
            uint[] ownVoice;

            //// ==================== VERSION CHECK ==================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
                // Raw elements are stored as they arrive, with no round trip through double.
                ownVoice = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_2_1>().
                    FitPacketOwnVoice.GetRawElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                ownVoice = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_0>().
                    FitPacketOwnVoice.GetRawElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                ownVoice = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_2>().
                    FitPacketOwnVoice.GetRawElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                ownVoice = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_0>().
                    FitPacketOwnVoice.GetRawElements().ToArray();
            }
            else
            {
                ownVoice = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_2>().
                    FitPacketOwnVoice.GetRawElements().ToArray();
            }

            // Value i goes to package i. Extra packages keep their OwnVoice, and too few packages
            // make ElementAt throw ArgumentOutOfRangeException. Example: with 4 values and 4
            // packages, all four packages are updated.
            for (int i = 0; i < ownVoice.Length; i++)
            {
                FitPacketPackageDto fitPacket = _fitPacketDto.FitPackages.ElementAt(i);
                uint currentOwnVoice = ownVoice.ElementAt(i);
                fitPacket.OwnVoice = currentOwnVoice;
            }

            return _fitPacketDto;
        }
    }
}
