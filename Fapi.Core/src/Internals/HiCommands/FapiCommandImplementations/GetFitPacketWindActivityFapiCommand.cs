/*
 * Reads the wind activity of each fit package from the datalogging service and writes it onto the
 * matching FitPacketPackageDto of the supplied DTO. The constructor looks up the contract version
 * once. InitFapiRequest and Deserialize then both pick the 2.1, 5.0, 5.2 or 9.0 interface, falling
 * back to 9.2 for any other version, so request and reply use the same contract. The DTO is
 * updated in place and returned as the result.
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
    /// GetFitPacketWindActivityFapiCommand
    /// 
    /// </summary>
    internal class GetFitPacketWindActivityFapiCommand : FapiHiCommandBase
    {
        #region variable

        /// <summary>
        /// The caller's DTO, changed in place by Deserialize and not checked for null here.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;
        private readonly System.Version _contractVersion;

        #endregion

        #region constructor

        public GetFitPacketWindActivityFapiCommand(FitPacketDto fitPacketDto, UnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;

            //// ===================== VERSION CHECK ====================
            var serviceId = ProductService.Service.Id;
            // Read once. A null result makes the first Equals call throw NullReferenceException in
            // either method.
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
                .GetFitPacketWindActivity()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_0>()
                .GetFitPacketWindActivity()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_2>()
                .GetFitPacketWindActivity()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_9_0>()
                .GetFitPacketWindActivity()
                .SerializeFapiCommunicationRequest();
            }
            // Fallback for every unlisted version, for example 9.1 or 10.0.
            return CreateFapiCommunication().AsReadOnlySetting()
            .SelectService<ProductService.Communication_9_2>()
            .GetFitPacketWindActivity()
            .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Mirrors the branch order of InitFapiRequest, so the reply is read through the interface
        /// the request was built with.
        /// </summary>
        public override object Deserialize()
        {
            double[] windActivity;

            //// ==================== VERSION CHECK ==================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
                windActivity = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_2_1>().
                    FitPacketWindActivity.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                windActivity = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_0>().
                    FitPacketWindActivity.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                windActivity = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_2>().
                    FitPacketWindActivity.GetElements().ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                windActivity = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_0>().
                    FitPacketWindActivity.GetElements().ToArray();
            }
            else
            {
                windActivity = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_2>().
                    FitPacketWindActivity.GetElements().ToArray();
            }

            // Package i gets value i, and packages past the number of values stay unchanged. If
            // FitPackages is shorter than windActivity, ElementAt throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < windActivity.Length; i++)
            {
                FitPacketPackageDto fitPacket = _fitPacketDto.FitPackages.ElementAt(i);
                // The cast truncates toward zero, so 3.9 becomes 3.
                uint currentWindActivity = (uint)windActivity.ElementAt(i);
                fitPacket.WindActivity = currentWindActivity;
            }

            // Returns the instance passed to the constructor, as object.
            return _fitPacketDto;
        }
    }
}
