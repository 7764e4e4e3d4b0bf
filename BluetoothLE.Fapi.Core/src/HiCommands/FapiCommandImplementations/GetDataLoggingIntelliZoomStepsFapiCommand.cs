/*
 * Reads the DataLoggingIntelliZoomStep output as one vector and stores it on the caller's
 * DataLoggingDto as a dictionary keyed by IntelliZoom. InitFapiRequest resolves the entity and
 * requests the whole vector in slot 3 and counseling mode. Deserialize unpacks the reply for the
 * entity stored in that step, so the two must run in that order.
 */
using Foundation.Core.BusinessLayer;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    internal class GetDataLoggingIntelliZoomStepsFapiCommand : FapiHiCommandBase
    {
        //state variables
        private DataLoggingDto _dataLoggingDto;

        public GetDataLoggingIntelliZoomStepsFapiCommand(IParStoreAccess parStoreAccess,
            DataLoggingDto dataLoggingDto) : base(parStoreAccess)
        {
            _dataLoggingDto = dataLoggingDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);

            FapiEntity =
                ResolveFapiClientStatusOutput(FapiService,
                    DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingIntelliZoomStep);
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;


            FapiSlotBuilder requestDataLoggingIntelliZoomStepsSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithVector(FapiEntity.NumberOfVectorElements, (uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestDataLoggingIntelliZoomStepsSlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            var fapiData = FilterFapiData(fapiRequest);

            var result = GetFapiVectorValue(fapiData).ToList();

            Dictionary<IntelliZoom, uint> resultIntelliZoom = new Dictionary<IntelliZoom, uint>();
            // Each element's position becomes its key: a reply of [4, 0, 7] gives (IntelliZoom)0
            // to 4, (IntelliZoom)1 to 0 and (IntelliZoom)2 to 7. A position past the enum's named
            // members still casts, as an unnamed enum value.
            for (int i = 0; i < result.Count; i++)
            {
                IntelliZoom zoomStep = (IntelliZoom) i;
                uint zoomValue = result.ElementAt(i);
                resultIntelliZoom.Add(zoomStep, zoomValue);
            }

            // Replaces any earlier IntelliZoomSteps dictionary on the DTO rather than merging into
            // it.
            _dataLoggingDto.IntelliZoomSteps = resultIntelliZoom;

            return _dataLoggingDto;
        }
    }
}
