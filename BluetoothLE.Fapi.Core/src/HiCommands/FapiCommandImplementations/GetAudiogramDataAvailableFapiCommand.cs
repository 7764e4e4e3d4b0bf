/*
 * Asks the device whether audiogram data is present and reduces the one-scalar reply to a bool.
 * InitFapiRequest resolves the audiogram service and its availability input, then builds a scalar
 * read for the shared program slot in online-fitting work mode. Deserialize decodes the reply
 * through the base class helpers.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Returns if audiogram data are available or not.
    /// </summary>
    public class GetAudiogramDataAvailableFapiCommand : FapiHiCommandBase
    {
        public GetAudiogramDataAvailableFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(AudiogramService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, AudiogramService.Version_1_0.ClientInputs.AudiogramDataAvailable);
            FapiProgramSlot = ProgramSlot.Shared;
            FapiWorkmode = Workmode.OnlineFitting;

            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithGetClientInput(FapiEntity.Id)
                                .WithScalar(FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            // Starts false, so any reply other than exactly 1 reports no data.
            var dataAvailable = false;

            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            var scalarValue = GetFapiScalarValue(filteredData);

            // Only an exact 1 counts as available; 0, 2 or any other value gives false. ErrorCode
            // is not consulted here, unlike the ACP reads.
            if(scalarValue == 1)
            {
                dataAvailable = true;
            }

            return dataAvailable;
        }
    }
}
