/*
 * Captures twelve datalogging client status outputs from the device in one exchange and unpacks
 * them into a SnapshotDto. InitFapiRequest resolves each output into its own field and adds a
 * get-output entry for each to a single service builder. Deserialize must run later on the same
 * instance, because it looks up each value through those fields. Eight values are copied as they
 * are. The other four are packed words, which helper methods split into bit fields and also store
 * whole.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSnapshotFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Each field holds the resolved entity for one output. They are set only in
        /// InitFapiRequest and read only in Deserialize, so all twelve stay null until a request
        /// has been built.
        /// </summary>
        private FapiEntityDto _binauralAdaptionOutput;
        private FapiEntityDto _classesOutput;
        private FapiEntityDto _classifierNoiseLevelOutput;
        private FapiEntityDto _estimatedSnrOutput;
        private FapiEntityDto _hpOutput;
        private FapiEntityDto _levelOutput;
        private FapiEntityDto _miLinkStatusOutput;
        private FapiEntityDto _mobilityClassOutput;
        private FapiEntityDto _narrowFocusEffectOutput;
        private FapiEntityDto _ownVoiceOutput;
        private FapiEntityDto _walkingDecisionOutput;
        private FapiEntityDto _windActivityOutput;

        public GetSnapshotFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);
            _binauralAdaptionOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotBinauralAdaption);
            _classesOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotClasses);
            _classifierNoiseLevelOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotClassifierNoiseLevel);
            _estimatedSnrOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotEstimatedSnr);
            _hpOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotHp);
            _levelOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotLevel);
            _miLinkStatusOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotMiLinkStatus);
            _mobilityClassOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotMobilityClass);
            _narrowFocusEffectOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotNarrowFocusEffect);
            _ownVoiceOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotOwnVoice);
            _walkingDecisionOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotWalkingDecision);
            _windActivityOutput = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.SnapshotWindActivity);
            FapiProgramSlot = ProgramSlot.CurrentRam;
            FapiWorkmode = Workmode.Online;

            // The builder is left unfinished so that AddOutput can append all twelve entries
            // before Done() is called.
            var service = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId);
            AddOutput(_binauralAdaptionOutput, service);
            AddOutput(_classesOutput, service);
            AddOutput(_classifierNoiseLevelOutput, service);
            AddOutput(_estimatedSnrOutput, service);
            AddOutput(_hpOutput, service);
            AddOutput(_levelOutput, service);
            AddOutput(_miLinkStatusOutput, service);
            AddOutput(_mobilityClassOutput, service);
            AddOutput(_narrowFocusEffectOutput, service);
            AddOutput(_ownVoiceOutput, service);
            AddOutput(_walkingDecisionOutput, service);
            AddOutput(_windActivityOutput, service);

            var serviceDone = service.Done();
            var exchange = InitFapiExchange(serviceDone);
            return FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        /// Adds one get-output entry and its scalar width to the builder passed in. The return
        /// value of the chain is not kept, and InitFapiRequest later calls Done() on that same
        /// builder.
        /// </summary>
        private void AddOutput(FapiEntityDto fapiEntity, ServiceBuilder builder)
        {
            builder
                .WithGetOutput(fapiEntity.Id)
                .WithScalar(fapiEntity.NumberOfBits);
        }

        public override object Deserialize()
        {
            var snapShotDto = new SnapshotDto();
            var response = DeserializeBase();

            // The outputs are read back in a different order from the one in which they were added
            // to the request; each lookup passes its own entity field.
            snapShotDto.Hp = ResolveRequest(response, _hpOutput);
            snapShotDto.MiLinkStatus = ResolveRequest(response, _miLinkStatusOutput);
            snapShotDto.NarrowFocusEffect = ResolveRequest(response, _narrowFocusEffectOutput);
            snapShotDto.MobilityClass = ResolveRequest(response, _mobilityClassOutput);
            snapShotDto.WindActivity = ResolveRequest(response, _windActivityOutput);
            snapShotDto.OwnVoice = ResolveRequest(response, _ownVoiceOutput);
            snapShotDto.WalkingDecision = ResolveRequest(response, _walkingDecisionOutput);
            snapShotDto.EstimatedSnr = ResolveRequest(response, _estimatedSnrOutput);
            var classes = ResolveRequest(response, _classesOutput);
            ResolveClasses(snapShotDto, classes);
            var binauralAdaption = ResolveRequest(response, _binauralAdaptionOutput);
            ResolveBinauralAdaption(snapShotDto, binauralAdaption);
            var classifierNoiseLevel = ResolveRequest(response, _classifierNoiseLevelOutput);
            ResolveClassifierNoiseLevel(snapShotDto, classifierNoiseLevel);
            var levels = ResolveRequest(response, _levelOutput);
            ResolveLevels(snapShotDto, levels);

            return snapShotDto;
        }

        /// <summary>
        /// Splits the level word into two bytes: the low byte is the mean and the next byte is the
        /// maximum, so 0x1234 gives mean 0x34 (52) and max 0x12 (18). Bits above 15 are dropped
        /// from both parts but stay in Levels.
        /// </summary>
        private void ResolveLevels(SnapshotDto snapShotDto, uint levels)
        {
            snapShotDto.Levels = levels;
            snapShotDto.LevelMean = levels & 0xFF;
            snapShotDto.LevelMax = (levels & 0xFF00) >> 8;
        }

        /// <summary>
        /// Splits the noise level word into two 5-bit fields, each 0 to 31: bits 0 to 4 are the
        /// mean and bits 5 to 9 the maximum, so 0x3E5 gives mean 5 and max 31. Higher bits are kept
        /// only in NoiseLevels.
        /// </summary>
        private void ResolveClassifierNoiseLevel(SnapshotDto snapShotDto, uint classifierNoiseLevel)
        {
            snapShotDto.NoiseLevels = classifierNoiseLevel;
            snapShotDto.NoiseLevelMean = classifierNoiseLevel & 0x1F;
            snapShotDto.NoiseLevelMax = (classifierNoiseLevel & 0x3E0) >> 5;
        }

        /// <summary>
        /// Splits the binaural adaption word into two 12-bit fields, each 0 to 4095: the low 12
        /// bits are the mean and the next 12 the maximum. For example, 0x123456 gives mean 0x456
        /// (1110) and max 0x123 (291).
        /// </summary>
        private void ResolveBinauralAdaption(SnapshotDto snapShotDto, uint binauralAdaption)
        {
            snapShotDto.BinauralAdaption = binauralAdaption;
            snapShotDto.BinauralAdaptionMean = binauralAdaption & 0xFFF;
            snapShotDto.BinauralAdaptionMax = (binauralAdaption & 0xFFF000) >> 12;
        }

        /// <summary>
        /// Splits the class word into six 4-bit fields, each 0 to 15, with Class1 in the lowest
        /// nibble, so 0x654321 gives Class1 = 1 up to Class6 = 6. Bits above 23 appear only in
        /// Classes.
        /// </summary>
        private void ResolveClasses(SnapshotDto snapShotDto, uint classes)
        {
            snapShotDto.Classes = classes;
            snapShotDto.Class1 = classes & 0xF;
            snapShotDto.Class2 = (classes & 0xF0) >> 4;
            snapShotDto.Class3 = (classes & 0xF00) >> 8;
            snapShotDto.Class4 = (classes & 0xF000) >> 12;
            snapShotDto.Class5 = (classes & 0xF0000) >> 16;
            snapShotDto.Class6 = (classes & 0xF00000) >> 20;
        }

        /// <summary>
        /// Points the inherited FapiEntity at the requested output before filtering, just as the
        /// single-value commands set it before their own FilterFapiData call. After Deserialize it
        /// is left on the level output, because that one is resolved last.
        /// </summary>
        private uint ResolveRequest(FapiRequest request, FapiEntityDto entity)
        {
            FapiEntity = entity;

            var fapiData = FilterFapiData(request);

            return GetFapiScalarValue(fapiData);
        }
    }
}
