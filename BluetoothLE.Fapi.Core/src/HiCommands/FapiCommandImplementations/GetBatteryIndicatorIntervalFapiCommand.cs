/*
 * Asks the indicators service for the battery indicator interval client input and maps the answer
 * onto IndicatorBatteryInterval. InitFapiRequest sets the inherited service, entity, slot and
 * workmode that the request and the later filtering use. Deserialize then filters the response for
 * that same entity, so it depends on the request having been built first.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the battery indicator interval from the shared slot in online fitting mode.
    /// </summary>
    public class GetBatteryIndicatorIntervalFapiCommand : FapiHiCommandBase
    {
        public GetBatteryIndicatorIntervalFapiCommand(IParStoreAccess parStoreAccess)
            :base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(IndicatorsService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, IndicatorsService.Version_2_1.ClientInputs.IndicatorBatteryInterval);
            // The shared slot with online fitting, unlike the permanent-or-better and
            // active-or-better pair that the brand and gain reads use.
            FapiProgramSlot = ProgramSlot.Shared;
            FapiWorkmode = Workmode.OnlineFitting;

            // Only one get entry is added, so the answer carries a single scalar for this entity.
            var slotBuilder = new FapiSlotBuilder()
                                .WithService(FapiService.ServiceId)
                                .WithGetClientInput(FapiEntity.Id)
                                .WithScalar(FapiEntity.NumberOfBits)
                                .Done();

            var fapiExchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// The raw scalar is cast straight to IndicatorBatteryInterval, with no offset and no
        /// ErrorCode check.
        /// </summary>
        public override object Deserialize()
        {
            var filteredData = FilterFapiData(DeserializeBase());
            return (IndicatorBatteryInterval) GetFapiScalarValue(filteredData);
        }
    }
}
