#region

using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting if the digital assistant settings have changed.
    /// </summary>
    public class GetDigitalAssistantSettingsChangedFapiCommand : FapiHiCommandBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDigitalAssistantSettingsChangedFapiCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public GetDigitalAssistantSettingsChangedFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Initializes the Fapi request.
        /// </summary>
        /// <returns>The Fapi request.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DigitalAssistantService.ServiceId);
            // The settings-changed flag is a client input, so it is read with WithGetClientInput,
            // not WithGetOutput.
            FapiEntity = ResolveFapiClientInput(FapiService, DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantSettingsChanged);
            FapiProgramSlot = ProgramSlot.HiProgram;
            FapiWorkmode = Workmode.Adaptation;
            var fapiSlot = new FapiSlotBuilder()
                        .WithService(FapiService.ServiceId)
                        .WithGetClientInput(FapiEntity.Id)
                        .WithScalar((uint)FapiEntity.NumberOfBits)
                        .Done();
            FapiExchange fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Deserializes the Fapi request.
        /// </summary>
        /// <returns>The fapi answer.</returns>
        public override object Deserialize()
        {
            bool digitalAssistantSettingsChanged = false;
            FapiRequest request = DeserializeBase();
            FapiData fapiData = FilterFapiData(request);
            // Only exactly 1 counts as true. Zero and every other value give false.
            if (GetFapiScalarValue(fapiData) == 1)
            {
                digitalAssistantSettingsChanged = true;
            }

            // Returns a boxed bool, so callers must unbox it as bool.
            return digitalAssistantSettingsChanged;
        }

        #endregion
    }
}
