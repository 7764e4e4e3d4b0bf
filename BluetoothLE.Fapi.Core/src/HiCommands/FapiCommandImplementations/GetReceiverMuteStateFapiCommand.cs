/*
 * Reads the receiver mute status output from the signal routing service and maps it to a mute
 * state. InitFapiRequest sets the service, entity, slot and workmode on the base class, then
 * builds and serializes a single scalar read; Deserialize filters the reply by that same entity,
 * so InitFapiRequest must run first.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads whether the receiver is muted from a signal routing status output.
    /// </summary>
    public class GetReceiverMuteStateFapiCommand : FapiHiCommandBase
    {
        public GetReceiverMuteStateFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(SignalRoutingService.ServiceId);
            // The entity is resolved as a client status output, so the slot below requests it with
            // WithGetOutput rather than WithGetClientInput.
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, SignalRoutingService.Version_4_1.ClientStatusOutputs.IsReceiverMuted);
            FapiProgramSlot = ProgramSlot.CurrentRam;
            FapiWorkmode = Workmode.Online;

            // One get-output slot asks for the value as a single scalar at the entity's bit width.
            var service = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(service);
            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);

            // Only zero maps to Unmute; every nonzero value, not just 1, maps to Mute.
            return GetFapiScalarValue(fapiData) == 0 ? EnumRecMuteState.Unmute : EnumRecMuteState.Mute;
        }
    }
}
