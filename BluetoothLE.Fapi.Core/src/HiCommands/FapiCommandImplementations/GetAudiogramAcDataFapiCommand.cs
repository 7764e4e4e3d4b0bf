/*
 * Reads the air-conduction audiogram from the device as a vector and wraps it in an
 * AudiogramAirCondition. Unlike the scalar reads, the slot is sized from the entity's element
 * count and its bits per element. The service and entity must be resolved before the builder runs.
 * The request uses the shared program slot in online-fitting work mode.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.Audiogram;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Returns the audiogram data.
    /// </summary>
    public class GetAudiogramAcDataFapiCommand : FapiHiCommandBase
    {
        public GetAudiogramAcDataFapiCommand(IParStoreAccess parStoreAccess)
            :base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(AudiogramService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, AudiogramService.Version_1_0.ClientInputs.AudiogramAc);
            FapiProgramSlot = ProgramSlot.Shared;
            FapiWorkmode = Workmode.OnlineFitting;

            // The vector's length and element width both come from the resolved entity, so they
            // follow whatever the service version defines.
            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithGetClientInput(FapiEntity.Id)
                                .WithVector(FapiEntity.NumberOfVectorElements, FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            // There is no ErrorCode check here: whatever vector the helpers return is passed
            // straight to the AudiogramAirCondition constructor.
            var audiogramAc = GetFapiVectorValue(filteredData);

            return new AudiogramAirCondition(audiogramAc);
        }
    }
}
