/*
 * Reads CurrentVcPosition from the user configurable features service. It returns that position
 * counted down from a maximum supplied by the caller rather than as the raw value.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetVolumeFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Top of the scale, used only in Deserialize. As a byte it lies between 0 and 255.
        /// </summary>
        private byte _maxVolume;

        public GetVolumeFapiCommand(IParStoreAccess parStoreAccess, byte maxVolume)
            : base(parStoreAccess)
        {
            _maxVolume = maxVolume;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientStatusOutputs.CurrentVcPosition);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            int volumeValue = (int)GetFapiScalarValue(requestedFapiData);

            // Inverts the reported position. With _maxVolume 12 and a reported 4 the result is 8,
            // and a reported 0 gives 12. A reported value above the maximum gives a negative
            // number, which is returned as is.
            volumeValue = _maxVolume - volumeValue;

            return volumeValue;
        }
    }
}
