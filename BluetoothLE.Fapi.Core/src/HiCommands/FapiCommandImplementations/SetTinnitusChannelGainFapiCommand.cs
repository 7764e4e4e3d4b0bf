/*
 * Writes the per-channel tinnitus gains of one hearing program as a single vector. InitFapiRequest
 * resolves the tinnitus therapy service and its channel gain client input, and targets the program
 * slot in DefProgWrite workmode. It flattens the gain collection into a list of unsigned values
 * for one set slot. Deserialize returns only the first element of the vector in the response.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetTinnitusChannelGainFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        /// <summary>
        /// Only read when building the request; this command does not modify it.
        /// </summary>
        private readonly TinnitusChannelGain _tinnitusChannelGain;

        public SetTinnitusChannelGainFapiCommand(
            IParStoreAccess parStoreAccess,
            EnumProgramId programId,
            TinnitusChannelGain tinnitusChannelGain) : base(parStoreAccess)
        {
            _programId = programId;
            _tinnitusChannelGain = tinnitusChannelGain;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(TinnitusTherapyService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, TinnitusTherapyService.Version_2_4.ClientInputs.TinnitusChannelGain);
            FapiProgramSlot = ResolveProgramId();
            FapiWorkmode = Workmode.DefProgWrite;

            var list = new List<uint>();
            // Values are taken in the collection's enumeration order and keys are ignored, so the
            // i-th enumerated entry becomes vector element i; GetTinnitusChannelGainFapiCommand
            // reads element i back as channel i.
            foreach (var channelGainValue in _tinnitusChannelGain.ChannelGainValues)
            {
                list.Add((uint)channelGainValue.Value);
            }

            var fapiSlots = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValues(list, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlots);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);

            var fapiScalarValue = GetFapiVectorValue(fapiData);
            // First() throws InvalidOperationException when the filtered vector is empty.
            return fapiScalarValue.First();
        }

        private ProgramSlot ResolveProgramId()
        {
            return (ProgramSlot)_programId;
        }
    }
}
