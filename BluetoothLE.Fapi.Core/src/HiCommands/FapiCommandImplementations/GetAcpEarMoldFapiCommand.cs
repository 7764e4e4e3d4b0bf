/*
 * Reads the device's acoustic-coupling ear mold setting as a single scalar and turns it into an
 * EarMoldType. InitFapiRequest resolves the service first and then the client input inside it.
 * Only after that does it build the slot, because the builder reads both FapiService.ServiceId and
 * FapiEntity.Id. The request targets the shared program slot in online-fitting work mode.
 * Deserialize then unpacks the reply through the base class helpers and maps the raw number onto
 * the enum.
 */
using BluetoothLE.Fapi.Core.Fapi;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Returns if and which acp earmold is currently defined.
    /// </summary>
    public class GetAcpEarMoldFapiCommand : FapiHiCommandBase
    {
        public GetAcpEarMoldFapiCommand(IParStoreAccess parStoreAccess)
            :base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(AcousticCouplingService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, AcousticCouplingService.Version_3_0.ClientInputs.AcpEarMold);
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
            // Stays 0 unless ErrorCode is OK, so a failed read returns the enum's zero value and
            // does not throw.
            EarMoldType earMoldType = 0;

            var deserializeFapiRequest = DeserializeBase();

            var filteredData = FilterFapiData(deserializeFapiRequest);
            var scalarValue = GetFapiScalarValue(filteredData);

            if (ErrorCode == FapiErrorCodes.OK)
            {
                // The device value is one lower than the matching EarMoldType, so a reply of 0
                // becomes 1 and a reply of 2 becomes 3.
                earMoldType = (EarMoldType)(scalarValue + 1); // FAPI und fittingSoftware unterscheiden sich Structurtypen um 1!
            }

            return earMoldType;
        }
    }
}
