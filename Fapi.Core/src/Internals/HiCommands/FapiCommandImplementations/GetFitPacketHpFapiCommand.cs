/*
 * Fills in the Hp value of each fit package in a FitPacketDto that the caller passes in, reading
 * from the device's datalogging service. The constructor looks up the contract version of that
 * service once. InitFapiRequest and Deserialize both branch on that version, so the request is
 * built and the reply is read through the same versioned interface. Versions 2.1, 5.0, 5.2 and 9.0
 * each have their own branch, and any other version uses the 9.2 interface. Deserialize writes
 * into the DTO it was given and returns that same instance.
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
    /// GetFitPacketHpFapiCommand
    /// 
    /// </summary>
    internal class GetFitPacketHpFapiCommand : FapiHiCommandBase
    {
        #region variable

        /// <summary>
        /// The caller owns this DTO and Deserialize updates its FitPackages in place. The
        /// constructor does not check it for null, so a null value only fails when Deserialize
        /// indexes it.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;
        private readonly Version _contractVersion;
        #endregion

        #region constructor

        public GetFitPacketHpFapiCommand(FitPacketDto fitPacketDto, UnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fitPacketDto = fitPacketDto;

            //// ===================== VERSION CHECK ====================
            var serviceId = ProductService.Service.Id;
            // The version is read only once per command. If it comes back null, the first Equals
            // call in InitFapiRequest or Deserialize throws NullReferenceException.
            _contractVersion = FapiRepository.GetContractVersion(serviceId);
        }
        #endregion
        /// <summary>
        /// System.Version.Equals compares major, minor, build and revision, and new Version(2, 1)
        /// has build and revision set to -1. Only a two-part version such as 2.1 matches a branch,
        /// so 2.1.0 falls through to 9.2.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            //// ================== VERSION CHECK ======================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_2_1>()
                .GetFitPacketHp()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_0>()
                .GetFitPacketHp()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_2>()
                .GetFitPacketHp()
                .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_9_0>()
                .GetFitPacketHp()
                .SerializeFapiCommunicationRequest();
            }
            // Fallback for any version not matched above, for example 9.1 or 10.0.
            return CreateFapiCommunication().AsReadOnlySetting()
            .SelectService<ProductService.Communication_9_2>()
            .GetFitPacketHp()
            .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Uses the same version branches as InitFapiRequest, so the reply is read through the same
        /// contract the request used.
        /// </summary>
        public override object Deserialize()
        {
            uint[] hp;

            //// ==================== VERSION CHECK ==================
            if (_contractVersion.Equals(new System.Version(2, 1)))
            {
                hp = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_2_1>().
                    FitPacketHp.GetElements().Select(x => (uint)x).ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 0)))
            {
                hp = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_0>().
                    FitPacketHp.GetElements().Select(x => (uint)x).ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(5, 2)))
            {
                hp = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_2>().
                    FitPacketHp.GetElements().Select(x => (uint)x).ToArray();
            }
            else if (_contractVersion.Equals(new System.Version(9, 0)))
            {
                hp = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_0>().
                    FitPacketHp.GetElements().Select(x => (uint)x).ToArray();
            }
            else
            {
                hp = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_9_2>().
                    FitPacketHp.GetElements().Select(x => (uint)x).ToArray();
            }
            // The loop runs over the number of values read, not the number of packages, and
            // package i gets value i. Packages past the end of hp keep their old Hp, and if
            // FitPackages has fewer entries than hp, ElementAt throws ArgumentOutOfRangeException.
            // With 3 values and 5 packages, packages 0 to 2 change and packages 3 and 4 do not.
            for (int i = 0; i < hp.Length; i++)
            {
                FitPacketPackageDto fitPacket = _fitPacketDto.FitPackages.ElementAt(i);
                uint currentHp = hp.ElementAt(i);
                fitPacket.Hp = currentHp;
            }

            return _fitPacketDto;
        }
    }
}
