/*
 * Reads the ruleset build number, a client status output entity, as one realtime scalar for the
 * program actually in use and returns it as an int.
 */
using Foundation.Core.BusinessLayer.Configuration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;


namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class FapiRulesetBuildVersionCommand : FapiBleCommandBase<int>
    {
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, "FapiRulesetBuildNumber");
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            // The slot carries the service id, a get on the entity id and a scalar of the entity's
            // bit width, so the entity must be resolved before this runs.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }

        public override Int32 Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            return (int) GetFapiScalarValue(fapiData);
        }
    }
}
