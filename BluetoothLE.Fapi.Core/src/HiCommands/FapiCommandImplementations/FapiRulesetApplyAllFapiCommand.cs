/*
 * Builds a parameterless request for the ruleset-apply-all command of the system configuration
 * service at version 4.0, then reads an integer back from the reply. InitFapiRequest resolves the
 * service and command first because the slot builder needs their ids.
 */
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;


namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class FapiRulesetApplyAllFapiCommand : FapiHiCommandBase
    {
		public FapiRulesetApplyAllFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) {}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(FwSystemConfigurationService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, FwSystemConfigurationService.Version_4_0.Commands.FapiRulesetApplyAll.Name);

            // The slot and workmode are fixed values and do not come from any constructor input.
            FapiProgramSlot = ((ProgramSlot) 15);
            FapiWorkmode = ((Workmode) 4);

			FapiSlotBuilder slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
			    .WithCommand(FapiCommand.CommandId)
                .WithoutParameters()
                .Done();

            var request = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(request);

		}

        public override object Deserialize()
        {
            // Stays -1 when the filtered reply carries no parameter values.
            int result = -1;

            var result_raw = DeserializeBase();
            var data = FilterFapiData(result_raw);
            var fapiCommandValues = GetFapiCommandParameterValue(data);
            if (fapiCommandValues.Any())
            {
                // Only the first parameter value is read, and any others are ignored.
                result = (int) fapiCommandValues.ElementAt(0).Value;
            }

            return result;
        }
	}
}
