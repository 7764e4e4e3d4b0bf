/*
 * Sends a permanent-setting command that sets the wireless keep-alive send interval and reads back
 * the device's error code for it. The constructor stores the interval as a plain integer and fixes
 * the contract version. InitFapiRequest picks one of five versioned services by that version and
 * casts the integer to that version's step type. Deserialize repeats the same version test to read
 * the matching viewer, so adding a version means adding a branch to both methods.
 */
using Foundation.Core.BusinessLayer.Commands;
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Wireless;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Configures the wireless keep-alive interval, choosing the service version from the contract
    /// the device reports.
    /// </summary>
    internal class SetKeepRfAliveFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Holds the numeric value of the RfKeepAlive member so that it can be cast to each
        /// contract version's own interval step type.
        /// </summary>
        private readonly int _interval;
        private readonly Version _wirelessContractVersion;

        public SetKeepRfAliveFapiCommand(RfKeepAlive interval, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // Only the underlying number is kept, so a member whose value is 3 is sent as the step
            // with value 3 in whichever version is selected. An enum cast does not check that the
            // value is defined, so a number with no matching step is passed on as it is.
            _interval = (int)interval;
            // The version is read once, at construction, so InitFapiRequest and Deserialize always
            // agree on the same service.
            _wirelessContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Versions are matched exactly; any version not listed, including ones above 5.2,
            // falls through to the 5.2 service.
            if (_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                // Each branch builds the same chain: a new communication marked as a permanent
                // setting, the versioned service, the keep-alive command with the cast interval,
                // then serialization into the request.
                return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_2_6>()
                    .SendConfigureRfKeepAliveCommand((FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_2_6)_interval)
                    .SerializeFapiCommunicationRequest();
            }
            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_2_7>()
                    .SendConfigureRfKeepAliveCommand((FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_2_7)_interval)
                    .SerializeFapiCommunicationRequest();
            }
            if (_wirelessContractVersion.Equals(new Version(2, 8)))
            {
                return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_2_8>()
                    .SendConfigureRfKeepAliveCommand((FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_2_8)_interval)
                    .SerializeFapiCommunicationRequest();
            }
            if (_wirelessContractVersion.Equals(new Version(5, 1)))
            {
                return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_5_1>()
                    .SendConfigureRfKeepAliveCommand((FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_1)_interval)
                    .SerializeFapiCommunicationRequest();
            }

            // Version.Equals compares all four components, so a reported 2.6.0 does not equal new
            // Version(2, 6), whose build and revision are undefined, and it also lands on this 5.2
            // service.
            return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_5_2>()
                    .SendConfigureRfKeepAliveCommand((FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_2)_interval)
                .SerializeFapiCommunicationRequest(); 
        }

        /// <summary>
        /// Must take the same branch as InitFapiRequest, otherwise the response is read from a
        /// service that was never sent.
        /// </summary>
        public override object Deserialize()
        {
            // The error code is read from the same service version that InitFapiRequest chose, and
            // a missing code becomes the default value of its type.
            if (_wirelessContractVersion.Equals(new Version(2, 6)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_2_6>().ConfigureRfKeepAlive.ErrorCode.GetValueOrDefault();
            }
            if (_wirelessContractVersion.Equals(new Version(2, 7)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_2_7>().ConfigureRfKeepAlive.ErrorCode.GetValueOrDefault();
            }
            if (_wirelessContractVersion.Equals(new Version(2, 8)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_2_8>().ConfigureRfKeepAlive.ErrorCode.GetValueOrDefault();
            }
            if (_wirelessContractVersion.Equals(new Version(5, 1)))
            {
                return GetFapiSettingsViewer().SelectService<SettingViewer_5_1>().ConfigureRfKeepAlive.ErrorCode.GetValueOrDefault();
            }

            // Versions other than the four listed read the 5.2 viewer, matching the request's
            // fall-through.
            return GetFapiSettingsViewer().SelectService<SettingViewer_5_2>().ConfigureRfKeepAlive.ErrorCode.GetValueOrDefault();
        }
    }
}
