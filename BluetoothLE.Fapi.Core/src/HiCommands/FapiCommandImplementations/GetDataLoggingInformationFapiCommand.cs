/*
 * Reads eight data-logging status outputs in one exchange and copies them into a caller-supplied
 * DataLoggingDto. InitFapiRequest resolves each output by name and chains one scalar get per
 * output into a single slot-3, counseling-mode request. Deserialize takes the Get entries for that
 * slot and assigns them by position, so the name list and the assignments must stay in the same
 * order. The DTO passed in is changed in place and returned.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetDataLoggingInformationFapiCommand : FapiHiCommandBase
    {
        //state variables
        private IList<FapiEntityDto> _dataLoggingOutputs;
        /// <summary>
        /// Belongs to the caller; Deserialize overwrites its eight counters and returns this same
        /// instance.
        /// </summary>
        private DataLoggingDto _dataLoggingDto;

        public GetDataLoggingInformationFapiCommand(IParStoreAccess parStoreAccess, DataLoggingDto dataLoggingDto)
            : base(parStoreAccess)
        {
            _dataLoggingDto = dataLoggingDto;
            _dataLoggingOutputs = new List<FapiEntityDto>();
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);

            // A name's position here is the index Deserialize reads it back from: FbcActive is 0
            // and Streaming is 7. Reordering or inserting a name without changing those indices
            // puts values into the wrong fields.
            List<string> fapiOutputs = new List<string>
            {
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingFbcActive,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingHpChanges,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingIntelliZoomLeft,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingIntelliZoomRight,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingOverallTime,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingVcChanges,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingScChanges,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingStreaming
            };

            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            ServiceBuilder requestDataLoggingInformationSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId);

            foreach (string fapiOutput in fapiOutputs)
            {
                FapiEntityDto fapiEntity = ResolveFapiClientStatusOutput(FapiService, fapiOutput);
                // Each output adds its own get with a scalar as wide as its NumberOfBits, all
                // under one service block.
                requestDataLoggingInformationSlot = requestDataLoggingInformationSlot.WithGetOutput(fapiEntity.Id).WithScalar((uint) fapiEntity.NumberOfBits);
                _dataLoggingOutputs.Add(fapiEntity);
            }

            FapiSlotBuilder requestDataLoggingInfSlot = requestDataLoggingInformationSlot.Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestDataLoggingInfSlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // When the response has no data set for the slot chosen in InitFapiRequest, the method
            // returns null and the DTO stays untouched.
            fapiRequest.Data.TryGetValue(FapiProgramSlot, out FapiDataSet dataSlot);

            if (dataSlot == null)
            {
                return null;
            }

            // Get entries are taken to arrive in request order; fewer than eight makes the indexed
            // reads below throw.
            var fapiDatenList = dataSlot.Data.Where(
                x => x.Identity.Mode == FapiRequestMode.Get);

            // Where yields a lazy sequence, so this materializes it once instead of rerunning the
            // filter for each of the eight reads.
            FapiData[] fapiDatenListNew = fapiDatenList as FapiData[] ?? fapiDatenList.ToArray();

            _dataLoggingDto.FbcActive = SetProperty(fapiDatenListNew[0]);
            _dataLoggingDto.HpChanges = SetProperty(fapiDatenListNew[1]);
            _dataLoggingDto.IntelliZoomLeft = SetProperty(fapiDatenListNew[2]);
            _dataLoggingDto.IntelliZoomRight = SetProperty(fapiDatenListNew[3]);
            _dataLoggingDto.OverallTime = SetProperty(fapiDatenListNew[4]);
            _dataLoggingDto.VcChanges = SetProperty(fapiDatenListNew[5]);
            _dataLoggingDto.ScChanges = SetProperty(fapiDatenListNew[6]);
            _dataLoggingDto.Streaming = SetProperty(fapiDatenListNew[7]);

            return _dataLoggingDto;
        }

        /// <summary>
        /// Expects a FapiScalarValue, matching the scalar shape requested; the explicit cast throws
        /// on any other value type.
        /// </summary>
        private uint SetProperty(FapiData fapiData)
        {

            FapiScalarValue fapiScalarValue = (FapiScalarValue)fapiData.Value;
            uint result = fapiScalarValue.Value;

            return result;
        }
    }
}
