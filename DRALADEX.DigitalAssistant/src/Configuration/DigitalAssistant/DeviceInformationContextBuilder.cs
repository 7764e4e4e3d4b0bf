using System;
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using ReceiverTypePreset = Foundation.Core.BusinessLayer.DataStructures.Receiver.ReceiverTypePreset;
using ShellType = Foundation.Core.BusinessLayer.Commands.ShellType;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    [ExcludeFromCodeCoverage]
    public class DeviceInformationContextBuilder
    {
        /// <summary>
        /// Shared by all calls and replaced on each call to BuildDeviceInformationContext; the
        /// helpers read it instead of taking it as a parameter.
        /// </summary>
        private static DigitalAssistantEnumTypeMapper _enumTypeMapper;

        public static DeviceInformationContext BuildDeviceInformationContext(DigitalAssistantContextInformationDto primaryHi,
            DigitalAssistantContextInformationDto rightHi, DigitalAssistantContextInformationDto leftHi,
            DigitalAssistantEnumTypeMapper enumTypeMapper = null)
        {
            // This early return leaves _enumTypeMapper unchanged.
            if (primaryHi == null)
                return new DeviceInformationContext();

            // With no mapper supplied, a fresh default mapper is created on every call.
            _enumTypeMapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();

            return new DeviceInformationContext()
                .WithAcousticCoupling(BuildAcousticCoupling(primaryHi))
                .WithReceiverType(BuildHearingSystemValue(rightHi, leftHi, hi => _enumTypeMapper.ConvertToString(hi?.ReceiverTypePreset ?? ReceiverTypePreset.None)))
                .WithBrandId(BuildHearingSystemValue(rightHi, leftHi, hi => (int)(hi?.BrandIdentifier ?? 0)))
                .WithDeviceType(BuildDeviceType(rightHi, leftHi))
                .WithOperationTimeCounter(BuildHearingSystemValue(rightHi, leftHi, hi => hi?.SystemOperationTime ?? 0))
                .WithFapirulesetVersionInfo(BuildHearingSystemValue(rightHi, leftHi, hi => (hi == null) ? "0.0.0.0" : $"{hi.FapiRulesetVersionInfoMajor}.{hi.FapiRulesetVersionInfoMinor}.{hi.FapiRulesetVersionInfoBuild}.{hi.FapiRulesetVersionInfoRevision}"));
        }

        /// <summary>
        /// This helper does not check primaryHi for null; it relies on the caller's earlier check.
        /// </summary>
        private static AcousticCoupling BuildAcousticCoupling(DigitalAssistantContextInformationDto primaryHi)
        {
            return new AcousticCoupling
            {
                EarHook = _enumTypeMapper.ConvertToString(primaryHi.AcpEarhook),
                EarMold = _enumTypeMapper.ConvertToString(primaryHi.AcpEarMold),
                Vent = _enumTypeMapper.ConvertToString(primaryHi.AcpVent),
            };
        }

        /// <summary>
        /// The selector runs once per side, left first, and receives null for a missing side, so
        /// every selector passed here must handle null.
        /// </summary>
        private static HearingSystemValue<T> BuildHearingSystemValue<T>(DigitalAssistantContextInformationDto right, DigitalAssistantContextInformationDto left, Func<DigitalAssistantContextInformationDto, T> getResult) =>
            new HearingSystemValue<T>
            {
                LeftHearingSystemValue = getResult(left),
                RightHearingSystemValue = getResult(right)
            };

        private static DeviceType BuildDeviceType(DigitalAssistantContextInformationDto rightHi, DigitalAssistantContextInformationDto leftHi)
        {
            return new DeviceType
            {
                HiShellType = BuildHearingSystemValue(rightHi, leftHi, hi => _enumTypeMapper.ConvertToString(hi?.HiShellType ?? ShellType.Other)),
                IsSuperPowerHi = BuildHearingSystemValue(rightHi, leftHi, hi => hi?.IsSuperPowerHi ?? false)
            };
        }
    }
}
