/*
 * Reads the IdentifiedSystemSide status output of the device identification service and turns the
 * answer into an EnumEarSide. InitFapiRequest builds a single get-output scalar request sized to
 * the entity's bit count. Deserialize reads the scalar from the filtered response and hands it to
 * ResolveEarSide.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class HiSideCommand : FapiHiCommandBase
    {
        public HiSideCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DeviceIdentificationService.ServiceId);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, DeviceIdentificationService.Version_4_0.ClientStatusOutputs.IdentifiedSystemSide);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            var answer = GetFapiScalarValue(requestedFapiData);

            return ResolveEarSide(answer);
        }

        /// <summary>
        /// Maps 0 to Left and 1 to Right. Any other value, for example 2, matches no case and
        /// returns the starting value EnumEarSide.None, so an unexpected answer is reported as None
        /// rather than thrown.
        /// </summary>
        private EnumEarSide ResolveEarSide(uint answer)
        {
            var earSide = EnumEarSide.None;
            switch (answer)
            {
                case 0:
                    earSide = EnumEarSide.Left;
                    break;
                case 1:
                    earSide = EnumEarSide.Right;
                    break;
            }

            return earSide;
        }
    }
}
