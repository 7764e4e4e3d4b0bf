/*
 * Sends the tinnitus noiser volume position command of the user-configurable features service in
 * execute workmode for all program slots. InitFapiRequest resolves the service, the command and
 * two command inputs, then packs the volume and a do-not-beep flag, each sized by its input's bit
 * count, into one command slot. Deserialize returns the first parameter value found in the reply,
 * or -1 when the reply carries none.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using System.Collections.Generic;
    using System.Linq;
    using Foundation.Core.BusinessLayer.Commands;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using ParStore;
    using ParStoreData;

    public class SetTinnitusVolumeFapiCommand : FapiHiCommandBase
    {
        private uint _volumeToBeSet;
        private SoundIndicator _soundIndicator;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _doNotBeepCommandInput;

        public SetTinnitusVolumeFapiCommand(IParStoreAccess parStoreAccess, int volumeToBeSet, SoundIndicator soundIndicator) : base(parStoreAccess)
        {
            // The int is reinterpreted as uint, so -1 would become 4294967295.
            _volumeToBeSet = (uint)volumeToBeSet;
            _soundIndicator = soundIndicator;
        }

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
			FapiCommand = ResolveFapiCommand(FapiService, UserConfigurableFeaturesService.Version_2_5.Commands.SetTinnitusNoiserVolumePosition.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, UserConfigurableFeaturesService.Version_2_5.Commands.SetTinnitusNoiserVolumePosition.CommandInputs.TinnitusNoiserVolumePosition);
	        // Only the NumberOfBits of this input is used, to size the do-not-beep parameter.
	        _doNotBeepCommandInput = ResolveFapiCommandInput(FapiService, FapiCommand, UserConfigurableFeaturesService.Version_2_5.Commands.SetTinnitusNoiserVolumePosition.CommandInputs.DoNotBeep3);

			FapiProgramSlot = ProgramSlot.All;
			FapiWorkmode = Workmode.Execute;

            // Order matters: volume first, flag second; Beep gives 0 and any other indicator gives
            // 1.
            var commandParameters = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_volumeToBeSet, (uint)FapiEntity.NumberOfBits),
                new FapiCommandDataDescription(_soundIndicator == SoundIndicator.Beep ? 0u : 1u, (uint)_doNotBeepCommandInput.NumberOfBits)
            };

			var slot = new FapiSlotBuilder()
					.WithService(FapiService.ServiceId)
					.WithCommand(FapiCommand.CommandId)
					.WithParameters(commandParameters)
					.Done();

			var exchange = InitFapiExchange(slot);
			
			return FapiSerializer.Serialize(exchange);
		}

		public override object Deserialize()
		{
			var volumeSet = -1;
			var fapiRequest = DeserializeBase();
			var fapiData = FilterFapiData(fapiRequest);
			var valuesDescriptions = GetFapiCommandParameterValue(fapiData);

			// The first value is taken as the volume, matching the order in which the parameters
			// were written.
			if (valuesDescriptions.Any())
				volumeSet = (int)valuesDescriptions.ElementAt(0).Value;
			return volumeSet;
		}
	}
}
