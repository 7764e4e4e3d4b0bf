/*
 * Reads the brand identifier from the device through the 4.0 firmware system configuration layout
 * and returns it as a Brand.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.FwSystemConfiguration;

    using global::Fapi.Core.Contracts;

    using Foundation.Core.Models;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetBrandIdentifierFapiCommand : FapiHiCommandBase
    {
        public GetBrandIdentifierFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_4_0>().GetBrandIdentifier().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The raw value goes through int to Brand. An enum cast does not check its input, so a
            // number with no matching member becomes an undefined Brand instead of an error.
            return (Brand)(int)this.GetFapiSettingsViewer().SelectService<SettingViewer_4_0>().BrandIdentifier.Value;
        }
    }
}
