/*
 * Reads the acoustic-coupling earhook setting as one scalar and maps it onto EarhookType.
 * InitFapiRequest sets the service, then the client input, then the shared program slot and the
 * online-fitting work mode. It builds the slot only after these are set, because the builder reads
 * the resolved service and entity. Deserialize unpacks the reply and shifts the raw value onto the
 * enum. It also logs the outcome on every call.
 */
using System;
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Returns if and which acp earhook is currently defined.
    /// </summary>
    public class GetAcpEarhookFapiCommand : FapiHiCommandBase
    {
        public GetAcpEarhookFapiCommand(IParStoreAccess parStoreAccess)
            :base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(AcousticCouplingService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, AcousticCouplingService.Version_3_0.ClientInputs.AcpEarhook);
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
            // Remains 0 when ErrorCode is not OK; that zero is also what the log line below
            // reports for a failed read.
            EarhookType earhookType = 0;

            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            var scalarValue = GetFapiScalarValue(filteredData);

            if (ErrorCode == FapiErrorCodes.OK)
            {
                // Adds one because the device numbering starts one below EarhookType, so a reply
                // of 0 becomes 1.
                earhookType = (EarhookType)(scalarValue + 1); // FAPI und fittingSoftware unterscheiden sich Structurtypen um 1!
            }

            // Written at warning level on every call, whether the read succeeded or not, with the
            // error code and the mapped value.
            Log.Warning(String.Format("AcpEarhook: ErrorCode={0}; Value={1}", ErrorCode, earhookType));

            return earhookType;
        }
    }
}
