/*
 * Reads the power-on delay and its enable flag from the device in one read-only request, and turns
 * them into a business-layer power-on delay value. When the enable step reports no startup melody,
 * the result is Off.
 */
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration.UserControl;
using FapiAccessLayer.ProductFapiService.UserControl;
using Foundation.Core.BusinessLayer;
using PowerOnDelayAlias = Foundation.Core.BusinessLayer.PowerOnDelay;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetPowerOnDelayFapiCommand : Contracts.FapiHiCommandBase
    {
        #region Constructor
        public GetPowerOnDelayFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback) { }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<Communication_4_0>().GetPowerOnDelay().GetPowerOnDelayEnable()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var settingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_4_0>();
            if (settingsViewer.PowerOnDelayEnable.Value.ID == PowerOnDelayEnableStep_4_0.NoStartupMelody.ID)
            {
                return PowerOnDelayAlias.Off;
            }

            // The delay step ID is shifted up by one, so step ID 0 becomes enum value 1 and step
            // ID 2 becomes 3; the cast does not check the range.
            return (PowerOnDelayAlias)(settingsViewer.PowerOnDelay.Value.ID + 1);
        }
    }
}
