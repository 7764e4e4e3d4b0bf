/*
 * Writes an on/off flag for the four band equalizer as a single value, then returns the reply's
 * scalar as an int. The constructor turns the bool into 1 or 0. InitFapiRequest resolves the
 * entity through ResolveFapiProductInput to get its id and bit width, and serializes a set-input
 * slot. Deserialize casts the filtered scalar.
 */
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetFourBandEqualizerAvailabilityCommand : FapiBleCommandBase<int>
    {
        #region private member

        private uint _toEnable;

        #endregion

        #region Constructor

        public SetFourBandEqualizerAvailabilityCommand(bool toEnable)
        {
            // true becomes 1 and false becomes 0, the only two values this command can send.
            _toEnable = (uint)(toEnable ? 1 : 0);
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.EqualizerFourBand);
            FapiEntity = ResolveFapiProductInput(FapiService, "FourBandEqualizerEnable");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;
            var fapiSlot = new FapiSlotBuilder()
                 .WithService(FapiService.ServiceId)
                 .WithSetClientInput(FapiEntity.Id, null)
                 .WithValue(_toEnable, (uint)FapiEntity.NumberOfBits)
                 .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            // Returns the raw scalar cast to int, with no -1 fallback like the parameter-based
            // commands have.
            return (int) GetFapiScalarValue(requestedFapiData);
        }
    }
}
