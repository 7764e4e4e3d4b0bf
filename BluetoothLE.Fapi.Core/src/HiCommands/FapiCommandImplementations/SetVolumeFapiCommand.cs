/*
 * Sends the volume position command of the user-configurable features service in execute workmode
 * for all program slots, with the volume and a do-not-beep flag as its two parameters.
 * InitFapiRequest first resolves the service, command and inputs through ResolveFapiEntities, then
 * builds and serializes one command slot; Deserialize returns the first parameter value of the
 * reply, or -1 if there is none.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using System.Linq;
    using System.Collections.Generic;
	using Foundation.Core.BusinessLayer.Commands;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using ParStore;
    using ParStoreData;

    public class SetVolumeFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Because it is held as a byte, the volume lies between 0 and 255.
        /// </summary>
        private byte _volumeToBeSet;
        private SoundIndicator _soundIndicator;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _doNotBeepCommandInput;


        public SetVolumeFapiCommand(IParStoreAccess parStoreAccess, byte volume, SoundIndicator soundIndicator) : base(parStoreAccess)
        {
            _volumeToBeSet = volume;
            _soundIndicator = soundIndicator;
        }

		protected override FapiRequest InitFapiRequest()
		{
		    // Must run first, because the parameter list below reads FapiEntity and
		    // _doNotBeepCommandInput, which this call sets.
		    ResolveFapiEntities();

			FapiProgramSlot = ProgramSlot.All;
			FapiWorkmode = Workmode.Execute;

            // Volume is written first and the flag second, with Beep mapped to 0 and any other
            // indicator mapped to 1.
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

	    private void ResolveFapiEntities()
	    {
	        FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
	        FapiCommand = ResolveFapiCommand(FapiService, UserConfigurableFeaturesService.Version_2_5.Commands.SetVolumePosition.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, UserConfigurableFeaturesService.Version_2_5.Commands.SetVolumePosition.CommandInputs.VolumePosition);
	        // This command's flag is the DoNotBeep4 input, whose bit count sizes the second
	        // parameter.
	        _doNotBeepCommandInput = ResolveFapiCommandInput(FapiService, FapiCommand, UserConfigurableFeaturesService.Version_2_5.Commands.SetVolumePosition.CommandInputs.DoNotBeep4);
	    }

		public override object Deserialize()
		{
			var volumeSet = -1;
			var fapiRequest = DeserializeBase();
			var fapiData = FilterFapiData(fapiRequest);
			var valuesDescriptions = GetFapiCommandParameterValue(fapiData);

			if (valuesDescriptions.Any())
				volumeSet = (int)valuesDescriptions.ElementAt(0).Value;
			return volumeSet;
		}
	}
}
