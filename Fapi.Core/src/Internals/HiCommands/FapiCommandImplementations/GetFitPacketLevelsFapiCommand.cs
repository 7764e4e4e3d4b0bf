/*
 * Reads the packed level word of each fit package from the datalogging service and splits it into
 * a mean and a max level on each FitPacketPackageDto of the supplied DTO. The contract version
 * read in the constructor picks the 2.1, 5.0, 5.2 or 9.0 interface, or 9.2 for any other version.
 * That choice applies both when building the request and when reading the reply. Deserialize
 * updates the DTO in place and returns the same instance.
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
    /// GetFitPacketLevelsFapiCommand
    /// 
    /// </summary>
    internal class GetFitPacketLevelsFapiCommand : FapiHiCommandBase
    {
        #region variable

        private readonly FitPacketDto _fitPacketDto;
        private readonly System.Version _contractVersion;

        #endregion

        #region constructor

        public GetFitPacketLevelsFapiCommand(FitPacketDto fitPacketDto, UnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;

            //// ===================== VERSION CHECK ====================
            var serviceId = ProductService.Service.Id;
            // Looked up once here, and both version switches below depend on it. A null result
            // makes the first Equals call throw.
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
                .GetFitPacketLevels()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_0>()
                .GetFitPacketLevels()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_2>()
                .GetFitPacketLevels()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_9_0>()
                .GetFitPacketLevels()
                .SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsReadOnlySetting()
            .SelectService<ProductService.Communication_9_2>()
            .GetFitPacketLevels()
            .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            double[] level;

            //// ==================== VERSION CHECK ==================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
            // Same branch order as InitFapiRequest, so the reply is read through the contract
            // version the request used.
            level = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_2_1>().
                FitPacketLevels.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                level = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_0>().
                    FitPacketLevels.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                level = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_2>().
                    FitPacketLevels.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                level = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_0>().
                    FitPacketLevels.GetElements().ToArray();
            }
            else
            {
                level = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_2>().
                    FitPacketLevels.GetElements().ToArray();
            }

            // Package i takes value i. Extra packages keep their old values, and too few packages
            // make ElementAt throw ArgumentOutOfRangeException.
            for (int i = 0; i < level.Length; i++)
            {
                FitPacketPackageDto fitPacket = _fitPacketDto.FitPackages.ElementAt(i);
                // The viewer returns doubles, so the cast drops any fractional part before the
                // bits are decoded.
                uint currentLevel = (uint)level.ElementAt(i);
                fitPacket.Levels = currentLevel;

                // Bits 1 to 7 hold the whole part of the mean and bit 0 adds 0.5, giving a range
                // of 0 to 127.5 in half steps. Example: in 0x0B15, bits 1 to 7 equal 10 and bit 0
                // is set, so LevelMean is 10.5.
                fitPacket.LevelMean = ((currentLevel & (uint)(0x7f << 1)) >> 1) + ((currentLevel & 0x01) / 2.0);
                // Bits 9 to 15 hold the whole part of the max and bit 8 adds 0.5, while bits above
                // 15 are ignored. For 0x0B15, bits 9 to 15 give 5 and bit 8 is set, so LevelMax is
                // 5.5.
                fitPacket.LevelMax = ((currentLevel & (0x7f << 9)) >> 9) + (((currentLevel & 0x100) >> 8) / 2.0);
            }

            return _fitPacketDto;
        }
    }
}
