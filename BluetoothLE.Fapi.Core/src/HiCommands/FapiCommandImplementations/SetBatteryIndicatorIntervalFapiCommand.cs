/*
 * Writes the battery-indicator interval client input of IndicatorsService, and reads the stored
 * value back. The constructor maps the enum to a code from 0 to 3 held in _interval, and throws
 * for any other value. InitFapiRequest resolves the IndicatorBatteryInterval client input and
 * emits one set-client-input entry with that code at the input's bit width. Deserialize returns
 * the response scalar cast to int.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = Fapi.Core.HiCommands.ParStoreData.IndicatorsService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    ///     Fapi command to set battery indicator interval
    /// </summary>
    public class SetBatteryIndicatorIntervalFapiCommand : FapiHiCommandBase
    {
        #region Data Members

        /// <summary>
        /// Interval code from 0 to 3. It is written only by ResolveInterval during construction.
        /// </summary>
        private uint _interval;

        #endregion

        #region Constructors and Destructors

        public SetBatteryIndicatorIntervalFapiCommand(IParStoreAccess parStoreAccess,
            IndicatorBatteryInterval interval)
            : base(parStoreAccess)
        {
            ResolveInterval(interval);
        }

        #endregion

        #region Private Methods and Functions

        private void ResolveInterval(IndicatorBatteryInterval interval)
        {
            // Battery0, Battery10, Battery20 and Battery30 map to 0, 1, 2 and 3 in that order. For
            // example, Battery20 is sent as 2.
            switch (interval)
            {
                case IndicatorBatteryInterval.Battery0:
                    _interval = 0;
                    break;
                case IndicatorBatteryInterval.Battery10:
                    _interval = 1;
                    break;
                case IndicatorBatteryInterval.Battery20:
                    _interval = 2;
                    break;
                case IndicatorBatteryInterval.Battery30:
                    _interval = 3;
                    break;
                default:
                    // Any other value, such as an undefined integer cast to the enum, throws from
                    // the constructor, so no instance holds an unmapped interval.
                    throw new System.ArgumentOutOfRangeException("interval", interval, null);
            }
        }

        #endregion

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(HiService.ServiceId);
            // A client input is resolved from the service alone; no command lookup is needed here,
            // unlike command-based requests.
            FapiEntity = ResolveFapiClientInput(FapiService,
                HiService.Version_2_1.ClientInputs.IndicatorBatteryInterval);
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // The interval is written directly to the client input by Id, as a single value with
            // the input's NumberOfBits as its width.
            FapiSlotBuilder slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_interval, (uint)FapiEntity.NumberOfBits)
                .Done();
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion

        #region Public Methods and Functions

        /// <see cref="FapiHiCommandBase.Deserialize" />
        public override object Deserialize()
        {
            FapiRequest request = DeserializeBase();
            FapiData filteredFapiData = FilterFapiData(request);

            // The scalar is cast to int, so callers receive a boxed int rather than the raw scalar
            // type.
            return (int)GetFapiScalarValue(filteredFapiData);
        }

        #endregion
    }
}
