/*
 * Reads the fit packet number, a single scalar status output of the datalogging service, and
 * writes it onto a DTO given at construction. InitFapiRequest resolves the service and entity,
 * sets program slot 3 and counseling mode, and serializes one get-output scalar request.
 * Deserialize then takes the reply, extracts the scalar, stores it on that same DTO and returns
 * it. InitFapiRequest has to run first, because it sets the service and entity state the command
 * shares.
 */
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the current fit packet number and writes it into the caller's FitPacketDto, which it
    /// returns.
    /// </summary>
    public class GetCurrentFitPacketNumberFapiCommand : FapiHiCommandBase
    {
        //state variables
        private FitPacketDto _fitPacketDto;

        /// <summary>
        /// The DTO is kept by reference and not checked here; a null DTO only fails, with
        /// NullReferenceException, when Deserialize writes to it.
        /// </summary>
        public GetCurrentFitPacketNumberFapiCommand(IParStoreAccess parStoreAccess, FitPacketDto fitPacketDto)
            : base(parStoreAccess)
        {
            _fitPacketDto = fitPacketDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);

            FapiEntity =
                ResolveFapiClientStatusOutput(FapiService,
                    DataloggingService.Version_2_1.ClientStatusOutputs.FitPacketNumber);
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            // The scalar width is taken from the entity's NumberOfBits rather than fixed here, so
            // it follows the resolved service layout.
            FapiSlotBuilder requestCurrentFitPackageNumberSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestCurrentFitPackageNumberSlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            var fapiData = FilterFapiData(fapiRequest);

            uint result = GetFapiScalarValue(fapiData);

            // The passed DTO is changed in place, so the caller sees the new number even without
            // using the return value.
            _fitPacketDto.PackageNumber = result;

            return _fitPacketDto;
        }
    }
}
