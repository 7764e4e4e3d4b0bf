/*
 * Reads the mobility class of each fit package from the datalogging service and stores it on the
 * matching FitPacketPackageDto of the supplied DTO. The constructor fixes the contract version
 * once. InitFapiRequest and Deserialize each map 2.1, 5.0, 5.2 and 9.0 to their own interface and
 * any other version to 9.2, so the request and the reading go through the same contract. The DTO
 * is changed in place and returned.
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
    /// GetFitPacketMobilityClassFapiCommand
    /// 
    /// </summary>
    internal class GetFitPacketMobilityClassFapiCommand : FapiHiCommandBase
    {
        #region variable

        /// <summary>
        /// Supplied by the caller and mutated by Deserialize. It is not null-checked here.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;
        private readonly System.Version _contractVersion;

        #endregion

        #region constructor

        public GetFitPacketMobilityClassFapiCommand(FitPacketDto fitPacketDto, UnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;

            //// ===================== VERSION CHECK ====================
            var serviceId = ProductService.Service.Id;
            // A null version makes the first Equals call throw NullReferenceException in either
            // method.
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
                .GetFitPacketMobilityClass()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_0>()
                .GetFitPacketMobilityClass()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_2>()
                .GetFitPacketMobilityClass()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_9_0>()
                .GetFitPacketMobilityClass()
                .SerializeFapiCommunicationRequest();
            }
            // Reached for every version not listed, such as 9.1 or 10.0.
            return CreateFapiCommunication().AsReadOnlySetting()
            .SelectService<ProductService.Communication_9_2>()
            .GetFitPacketMobilityClass()
            .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Branches in the same order as InitFapiRequest, so the setting viewer matches the
        /// requested contract.
        /// </summary>
        public override object Deserialize()
        {
            double[] mobilityClass;

            //// ==================== VERSION CHECK ==================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
                mobilityClass = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_2_1>().
                    FitPacketMobilityClass.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                mobilityClass = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_0>().
                    FitPacketMobilityClass.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                mobilityClass = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_2>().
                    FitPacketMobilityClass.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                mobilityClass = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_0>().
                    FitPacketMobilityClass.GetElements().ToArray();
            }
            else
            {
                mobilityClass = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_2>().
                    FitPacketMobilityClass.GetElements().ToArray();
            }
            // Counts the values read, not the packages. Packages beyond that count are left
            // unchanged, and fewer packages than values make ElementAt throw
            // ArgumentOutOfRangeException.
            for (int i = 0; i < mobilityClass.Length; i++)
            {
                FitPacketPackageDto fitPacket = _fitPacketDto.FitPackages.ElementAt(i);
                // The double is truncated toward zero, so 2.7 is stored as 2.
                uint currentMobilityClass = (uint)mobilityClass.ElementAt(i);
                fitPacket.MobilityClass = currentMobilityClass;
            }

            // Returned as object; the caller gets back the same instance it passed to the
            // constructor.
            return _fitPacketDto;
        }
    }
}
