/*
 * Sets the CBFS enable client input of ClassBasedFrequencyShapingService to on or off, and reads
 * back the stored scalar. The constructor reduces the bool to 1 or 0. InitFapiRequest resolves the
 * CbfsEnable client input, writes that value to it by Id at the input's bit width, and serializes
 * the exchange. Deserialize returns the scalar from a parsed response.
 */
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = BluetoothLE.Fapi.Core.HiCommands.ParStoreData.ClassBasedFrequencyShapingService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    ///     Fapi command to set CBFS Enable
    /// </summary>
    public class SetCbfsEnableFapiCommand : FapiHiCommandBase
    {
        #region Data Members

        /// <summary>
        /// 1 when enabled, 0 when disabled. It is fixed at construction.
        /// </summary>
        private uint _enabledState;

        #endregion

        //######################################################################
        //## Constructors
        //######################################################################

        #region Constructors and Destructors

        public SetCbfsEnableFapiCommand(IParStoreAccess parStoreAccess, bool enabledState)
            : base(parStoreAccess)
        {
            // The ternary yields an int, which is then cast to uint. For example, false gives 0.
            _enabledState = (uint) (enabledState ? 1 : 0);
        }

        #endregion

        //######################################################################
        //## Protected Methods and Functions
        //######################################################################

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(HiService.ServiceId);
            // The client input is found from the resolved service, so the service lookup must come
            // first.
            FapiEntity = ResolveFapiClientInput(FapiService,
                HiService.Version_5_1.ClientInputs.CbfsEnable);
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // A single value is written, with the resolved input's NumberOfBits as its width.
            FapiSlotBuilder slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_enabledState, (uint) FapiEntity.NumberOfBits)
                .Done();
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion

        //######################################################################
        //## Public Methods and Functions
        //######################################################################

        #region Public Methods and Functions

        /// <see cref="FapiHiCommandBase.Deserialize" />
        public override object Deserialize()
        {
            FapiRequest request = DeserializeBase();
            FapiData filteredFapiData = FilterFapiData(request);

            // The scalar is returned boxed as whatever type GetFapiScalarValue yields, without the
            // int cast that some sibling commands apply.
            return GetFapiScalarValue(filteredFapiData);
        }

        #endregion
    }
}
