/*
 * Fluent setters for DeviceInformationContext. Each one assigns a single property on the instance
 * it receives and returns that same instance, which lets DeviceInformationContextBuilder chain the
 * calls into one expression. No copy is made, so the caller's object is changed in place. The
 * target must not be null, because each method dereferences it directly. A later call for the same
 * property overwrites the earlier value.
 */
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    [ExcludeFromCodeCoverage]
    public static class DeviceInformationContextExtensions
    {
        public static DeviceInformationContext WithAcousticCoupling(this DeviceInformationContext deviceInformationContext, AcousticCoupling acousticCoupling)
        {
            deviceInformationContext.AcousticCoupling = acousticCoupling;
            return deviceInformationContext;
        }

        public static DeviceInformationContext WithReceiverType(this DeviceInformationContext deviceInformationContext, HearingSystemValue<string> receiverType)
        {
            deviceInformationContext.ReceiverType = receiverType;
            return deviceInformationContext;
        }

        public static DeviceInformationContext WithBrandId(this DeviceInformationContext deviceInformationContext, HearingSystemValue<int> brandId)
        {
            deviceInformationContext.BrandId = brandId;
            return deviceInformationContext;
        }

        public static DeviceInformationContext WithDeviceType(this DeviceInformationContext deviceInformationContext, DeviceType deviceType)
        {
            deviceInformationContext.DeviceType = deviceType;
            return deviceInformationContext;
        }

        /// <summary>
        /// Takes per-side unsigned counts, matching the uint SystemOperationTime read in
        /// DeviceInformationContextBuilder.
        /// </summary>
        public static DeviceInformationContext WithOperationTimeCounter(this DeviceInformationContext deviceInformationContext, HearingSystemValue<uint> operationTimeCounter)
        {
            deviceInformationContext.OperationTimeCounter = operationTimeCounter;
            return deviceInformationContext;
        }

        /// <summary>
        /// The value is stored in FapiRulesetVersion, whose name differs from this method's name.
        /// </summary>
        public static DeviceInformationContext WithFapirulesetVersionInfo(this DeviceInformationContext deviceInformationContext, HearingSystemValue<string> fapiRulesetVersion)
        {
            deviceInformationContext.FapiRulesetVersion = fapiRulesetVersion;
            return deviceInformationContext;
        }
    }
}
