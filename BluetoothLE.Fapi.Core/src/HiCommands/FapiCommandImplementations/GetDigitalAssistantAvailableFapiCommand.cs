#region

using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting if the digital assistant is available.
    /// </summary>
    public class GetDigitalAssistantAvailableFapiCommand : FapiHiCommandBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDigitalAssistantAvailableFapiCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public GetDigitalAssistantAvailableFapiCommand(IParStoreAccess parStoreAccess)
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
            // The digital assistant values live in a separate service from the version info, so
            // this command resolves its own service.
            FapiService = ResolveFapiService(DigitalAssistantService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(FapiService, DigitalAssistantService.Version_1_0.ClientOutputs.DigitalAssistantAvailable);
            FapiProgramSlot = ProgramSlot.HiProgram;
            FapiWorkmode = Workmode.Adaptation;
            var fapiSlot = new FapiSlotBuilder()
                        .WithService(FapiService.ServiceId)
                        .WithGetOutput(FapiEntity.Id)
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
            bool digitalAssistantAvailable = false;
            FapiRequest request = DeserializeBase();
            FapiData fapiData = FilterFapiData(request);
            // Only exactly 1 counts as true. Zero and every other value, such as 2, give false.
            if (GetFapiScalarValue(fapiData) == 1)
            {
                digitalAssistantAvailable = true;
            }

            // Returns a boxed bool, so callers must unbox it as bool and not as int.
            return digitalAssistantAvailable;
        }

        #endregion
    }
}
