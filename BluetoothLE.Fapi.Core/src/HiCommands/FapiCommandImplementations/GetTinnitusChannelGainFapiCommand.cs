/*
 * Reads the tinnitus channel gain vector of one hearing program and fills a caller-supplied
 * TinnitusChannelGain with it. InitFapiRequest resolves the tinnitus therapy service and its
 * channel gain client input, picks the program slot and the ReadProg workmode, then builds one get
 * slot sized from the input's element count and bit width. Deserialize unpacks the response vector
 * into the object's ChannelGainValues and returns that same object.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusChannelGainFapiCommand : FapiHiCommandBase
    {
        private readonly EnumProgramId _programId;
        /// <summary>
        /// Filled in place by Deserialize and then returned, so the caller's instance is the one
        /// that receives the values.
        /// </summary>
        private readonly TinnitusChannelGain _tinnitusChannelGain;

        public GetTinnitusChannelGainFapiCommand(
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
            FapiWorkmode = Workmode.ReadProg;

            // Element count and bit width come from the resolved input, so FapiEntity must be
            // assigned before the builder runs.
            var fapiSlots = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithVector(FapiEntity.NumberOfVectorElements, (uint)FapiEntity.NumberOfBits)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlots);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);

            var fapiScalarValue = GetFapiVectorValue(fapiData).ToArray();
            for (var index = 0; index < fapiScalarValue.Length; index++)
            {
                // Vector position becomes the channel key: a response of [3, 5] yields channel 0 =
                // 3 and channel 1 = 5.
                _tinnitusChannelGain.ChannelGainValues.Add((TinnitusChannelGain.TinnitusChannel)index, (int)fapiScalarValue[index]);
            }

            return _tinnitusChannelGain;
        }

        private ProgramSlot ResolveProgramId()
        {
            // Cast by numeric value with no check, so each EnumProgramId must share its number
            // with the intended ProgramSlot.
            return (ProgramSlot)_programId;
        }
    }
}
