/*
 * Reads the CrosVcEnable client input of service 35 for the program in use, in realtime workmode,
 * and returns it as a boolean. InitFapiRequest sets the inherited service, entity, slot and
 * workmode before it builds and serializes the request, and Deserialize reads the reply back
 * through the base helpers.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;


namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    /// Reports whether a cross-over volume control is enabled, read from service 35.
    /// </summary>
    public class CrosAvailabilityCommand : FapiBleCommandBase<Boolean>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            FapiEntity = ResolveFapiClientInput(FapiService, "CrosVcEnable");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // The scalar width comes from the entity's NumberOfBits, so the entity has to be
            // resolved before the slot is built.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }
        public override bool Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // Any nonzero scalar is treated as available.
            return GetFapiScalarValue(fapiData) != 0;
        }
    }
}
