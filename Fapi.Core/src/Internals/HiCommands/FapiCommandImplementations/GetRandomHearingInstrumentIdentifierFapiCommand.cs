/*
 * Reads the device's random identifier by sending one read-only request for its high and low
 * halves and turning the reply into a RandomHiIdentifier. The datalogging contract version for
 * Service.Id is fetched in the constructor. It picks the versioned communication type that builds
 * the request in InitFapiRequest and the setting viewer that reads the reply in Deserialize.
 * InitFapiRequest has to run first, because the viewer only holds values that were asked for.
 * Versions 2.1, 5.0, 5.2 and 9.0 each get their own branch, and every other version falls through
 * to 9.2.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the random device identifier as two halves, choosing the datalogging service by
    /// contract version.
    /// </summary>
    internal class GetRandomHearingInstrumentIdentifierFapiCommand : Contracts.FapiHiCommandBase
    {
        #region Attributes
        /// <summary>
        /// Both overrides compare this one value against the same version literals in the same
        /// order, and it never changes after construction.
        /// </summary>
        private readonly Version _contractVersion;

        #endregion

        #region Constructor
        public GetRandomHearingInstrumentIdentifierFapiCommand(IUnknownStepCallback unknownStepCallback) :
            base(unknownStepCallback)
        {
            // The version is read once at construction so request and response pick the same
            // branch.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        #endregion

        /// <summary>
        /// Each branch asks for the high half and then the low half in a single serialized
        /// read-only request. The branches differ only in the communication type they select.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            //////////////
            // Datalogging
            if (_contractVersion.Equals(new Version("2.1")))
            {
                // Version.Equals compares every component, including an unset build of -1. So a
                // contract version of 2.1.0 does not equal 2.1 and goes to the final 9.2 branch
                // instead.
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_1>()
                    .GetEdcUniqueHiIdentifierHigh().GetEdcUniqueHiIdentifierLow()
                    .SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version("5.0")))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_0>()
                    .GetEdcUniqueHiIdentifierHigh().GetEdcUniqueHiIdentifierLow()
                    .SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version("5.2")))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_2>()
                    .GetEdcUniqueHiIdentifierHigh().GetEdcUniqueHiIdentifierLow()
                    .SerializeFapiCommunicationRequest();
            }
            else if (_contractVersion.Equals(new Version("9.0")))
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_9_0>()
                    .GetEdcUniqueHiIdentifierHigh().GetEdcUniqueHiIdentifierLow()
                    .SerializeFapiCommunicationRequest();
            }
            else
            {
                // Any version not matched above, whether older or newer, is sent through the 9.2
                // service.
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_9_2>()
                    .GetEdcUniqueHiIdentifierHigh().GetEdcUniqueHiIdentifierLow()
                    .SerializeFapiCommunicationRequest();
            }
        }

        /// <summary>
        /// Branches must stay aligned with InitFapiRequest, since a viewer only holds values for
        /// the service that was requested.
        /// </summary>
        public override object Deserialize()
        {
            // The version tests repeat InitFapiRequest's tests in the same order, so each reply is
            // read by the viewer of the service that built the request.
            if (_contractVersion.Equals(new Version("2.1")))
            {
                // The viewer type has to be the 2.1 counterpart of the Communication_2_1 used for
                // the request.
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();
                // The low half is passed first, then the high half, so argument order matters for
                // the constructor.
                return new RandomHiIdentifier((uint)settingViewer.EdcUniqueHiIdentifierLow.Value,
                    (uint)settingViewer.EdcUniqueHiIdentifierHigh.Value);
            }
            else if (_contractVersion.Equals(new Version("5.0")))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
                return new RandomHiIdentifier((uint) settingViewer.EdcUniqueHiIdentifierLow.Value,
                    (uint) settingViewer.EdcUniqueHiIdentifierHigh.Value);
            }
            else if (_contractVersion.Equals(new Version("5.2")))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();
                return new RandomHiIdentifier((uint)settingViewer.EdcUniqueHiIdentifierLow.Value,
                    (uint)settingViewer.EdcUniqueHiIdentifierHigh.Value);
            }
            else if (_contractVersion.Equals(new Version("9.0")))
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();
                return new RandomHiIdentifier((uint)settingViewer.EdcUniqueHiIdentifierLow.Value,
                    (uint)settingViewer.EdcUniqueHiIdentifierHigh.Value);
            }
            else
            {
                // This fallback viewer matches the 9.2 fallback in InitFapiRequest, so an unlisted
                // version is requested and read through the same service.
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_2>();
                return new RandomHiIdentifier((uint)settingViewer.EdcUniqueHiIdentifierLow.Value,
                    (uint)settingViewer.EdcUniqueHiIdentifierHigh.Value);
            }
        }
    }
}
