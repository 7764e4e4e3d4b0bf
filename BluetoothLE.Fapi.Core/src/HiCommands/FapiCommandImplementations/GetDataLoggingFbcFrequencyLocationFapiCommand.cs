/*
 * Reads the feedback frequency location vector from the datalogging service and stores it as a
 * list on a DTO given at construction. InitFapiRequest resolves the service and status output,
 * sets program slot 3 and counseling mode, and serializes one get-output vector request.
 * Deserialize extracts the vector from the reply, copies it into a new list on the DTO and returns
 * that same DTO. InitFapiRequest must run before Deserialize.
 */
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the vector of feedback frequency locations and stores it as a list on the caller's
    /// DataLoggingDto.
    /// </summary>
    public class GetDataLoggingFbcFrequencyLocationFapiCommand : FapiHiCommandBase
    {
        //state variables
        private DataLoggingDto _dataLoggingDto;

        public GetDataLoggingFbcFrequencyLocationFapiCommand(IParStoreAccess parStoreAccess,
            DataLoggingDto dataLoggingDto) : base(parStoreAccess)
        {
            // The DTO is kept by reference, so the caller's own instance is the one changed by
            // Deserialize.
            _dataLoggingDto = dataLoggingDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);

            FapiEntity =
                ResolveFapiClientStatusOutput(FapiService,
                    DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingFbcFrequencyLocation);
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;


            // Element count and bit width both come from the resolved entity, so the requested
            // vector length follows the service layout rather than a fixed size.
            FapiSlotBuilder requestDataLoggingFbcFrequencyLocationSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithVector(FapiEntity.NumberOfVectorElements, (uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestDataLoggingFbcFrequencyLocationSlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            var fapiData = FilterFapiData(fapiRequest);

            var result = GetFapiVectorValue(fapiData);

            // ToList builds a fresh list, so any earlier locations on the DTO are replaced, not
            // appended to.
            _dataLoggingDto.FbcFrequencyLocation = result.ToList();

            return _dataLoggingDto;
        }
    }
}
