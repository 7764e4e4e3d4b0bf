/*
 * Builds a request that writes one of four battery indicator interval settings into a client
 * input, then reads an integer back from the reply. The constructor maps the enum to a small code
 * kept in _interval. InitFapiRequest resolves the Indicators service and the input entity, puts
 * the code in a set-input slot and serializes the exchange. Deserialize filters the reply string
 * and casts its scalar to int.
 */
using System;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetBatteryIndicatorIntervalCommand : FapiBleCommandBase<int>
    {
        #region private member

        /// <summary>
        /// Wire code for the chosen interval. It is fixed at construction and read only when the
        /// slot is built.
        /// </summary>
        private uint _interval;

        #endregion

        #region Constructor

        public SetBatteryIndicatorIntervalCommand(IndicatorBatteryInterval interval)
        {
            ResolveInterval(interval);
        }

        #endregion

        #region Private member

        /// <summary>
        /// Maps the four named cases to 0 through 3 in switch order, so Sec10 gives 2. Any other
        /// value, such as an integer cast to the enum, throws ArgumentOutOfRangeException from the
        /// constructor, so no command object is created with an unmapped interval.
        /// </summary>
        private void ResolveInterval(IndicatorBatteryInterval interval)
        {
            switch (interval)
            {
                case IndicatorBatteryInterval.Off:
                    _interval = 0;
                    break;
                case IndicatorBatteryInterval.Min:
                    _interval = 1;
                    break;
                case IndicatorBatteryInterval.Sec10:
                    _interval = 2;
                    break;
                case IndicatorBatteryInterval.Sec30:
                    _interval = 3;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("interval", interval, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.Indicators);
            FapiEntity = ResolveFapiClientInput(FapiService, "IndicatorBatteryInterval");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;
            // The bit width comes from the resolved entity rather than from this class, so the
            // code is written at whatever width the service reports for the input.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id, null)
                .WithValue(_interval, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            // The scalar is cast straight to int with no range check and no fallback value.
            return (int) GetFapiScalarValue(requestedFapiData);
        }

        #endregion
    }
}
