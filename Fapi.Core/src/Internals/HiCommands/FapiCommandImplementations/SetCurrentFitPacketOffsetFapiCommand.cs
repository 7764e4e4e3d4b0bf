/*
 * Sends an update-fit-packet command carrying an unsigned offset as a permanent setting and
 * returns the command's error code, with a missing code reading as 0. Five contract versions are
 * supported through one service type each; the command call is identical in every branch, and only
 * the service type parameter changes. The offset and the contract version are both fixed in the
 * constructor, so repeated calls to InitFapiRequest build the same request.
 */
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using System;
using static FapiAccessLayer.ProductFapiService.Datalogging;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sends the fit-packet offset. Contracts 2.1, 5.0, 5.2 and 9.0 are matched exactly, and every
    /// other version uses 9.2.
    /// </summary>
    internal class SetCurrentFitPacketOffsetFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Unsigned, so a negative offset cannot be passed in; it goes into every version's command
        /// unchanged.
        /// </summary>
        private readonly uint _offset;
        private readonly Version _contractVersion;

        public SetCurrentFitPacketOffsetFapiCommand(uint offset, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _offset = offset;
            // The version is fixed at construction, so InitFapiRequest and Deserialize always take
            // the matching branch for the same service.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <summary>
        /// When adding a contract version, add the same check here and in Deserialize, in the same
        /// order.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            // Version.Equals compares all four components, so a version reported as 2.1.0 does not
            // match the two-part 2.1 and goes to the 9.2 fallback.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // Each branch repeats the same chain because SelectService takes the service type
                // as a generic argument, which has to be known when the code is compiled.
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_2_1>()
                        .SendUpdateFitPacketCommand(_offset)
                        .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_5_0>()
                        .SendUpdateFitPacketCommand(_offset)
                        .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_5_2>()
                        .SendUpdateFitPacketCommand(_offset)
                        .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_9_0>()
                        .SendUpdateFitPacketCommand(_offset)
                        .SerializeFapiCommunicationRequest();
            }

            // Any unmatched version, including those between the listed ones such as 5.1, falls
            // through to 9.2.
            return
                CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_9_2>()
                    .SendUpdateFitPacketCommand(_offset)
                    .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// The branches must mirror those in InitFapiRequest, or the result would be read from a
        /// different service version.
        /// </summary>
        public override object Deserialize()
        {
            // GetValueOrDefault turns a missing error code into 0, the same result as a code of 0
            // reported by the device.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_1>()
                    .UpdateFitPacket
                    .ErrorCode.GetValueOrDefault();
            }

            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_0>()
                    .UpdateFitPacket
                    .ErrorCode.GetValueOrDefault();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_2>()
                    .UpdateFitPacket
                    .ErrorCode.GetValueOrDefault();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_0>()
                    .UpdateFitPacket
                    .ErrorCode.GetValueOrDefault();
            }

            // Fallback read from 9.2, paired with the 9.2 fallback write.
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_9_2>()
                .UpdateFitPacket
                .ErrorCode.GetValueOrDefault();
        }
    }
}
