using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// FAPI-Command "AudioStreamingNeleStateFapiCommand".
	/// </summary>
	public class SetAudioStreamingNeleStateFapiCommand : FapiHiCommandBase
	{
		#region Readonly

		/// <summary>
		/// Passed value returned flag.
		/// </summary>
		private uint _neleValue;

		#endregion

		#region ctor

		/// <summary>
		/// Inits a new instance of the <see cref="SetAudioStreamingNeleStateFapiCommand"/> class.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> interface <see cref="object"/>.</param>
		/// <param name="neleState">Near end lessining state.</param>
		public SetAudioStreamingNeleStateFapiCommand(IParStoreAccess parStoreAccess, bool neleState) : base(parStoreAccess)
		{
			ResolveNeleState(neleState);
		}

		#endregion

		#region Private

		/// <summary>
		/// Resolves the nele state value.
		/// </summary>
		/// <param name="stremaingEnabledState"><see cref="bool"/>.</param>
		private void ResolveNeleState(bool stremaingEnabledState)
		{
			// The target input is a disable flag, so the meaning is inverted: true sends 0 and
			// false sends 1.
			if (stremaingEnabledState)
				_neleValue = 0;
			else
				_neleValue = 1;
		}

		#endregion

		#region Override

		/// <summary>
		/// Inits the fapi request.
		/// </summary>
		/// <returns>Returns a new created fapi request.</returns>
		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(AuxModeService.ServiceId);
			// This writes a client input, unlike NearEndListeningEnhancementStateCommand, which
			// reads an output.
			FapiEntity = ResolveFapiClientInput(FapiService, AuxModeService.Version_3_0.ClientInputs.NearEndListeningEnhancementUserDisable);
			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunService;

			// The value computed in the constructor is sent in the entity's bit width.
			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithSetClientInput(FapiEntity.Id)
				.WithValue(_neleValue, (uint)FapiEntity.NumberOfBits)
				.Done();
			
			var exchage = InitFapiExchange(slot);
			return FapiSerializer.Serialize(exchage);
		}

		/// <summary>
		/// Deserialization to the fapi call.
		/// </summary>
		/// <returns>Returns a <see cref="int"/> value.</returns>
		public override object Deserialize()
		{
			var request = DeserializeBase();
			var fapiData = FilterFapiData(request);

			// The raw scalar is returned as an int, not as a bool.
			return (int)GetFapiScalarValue(fapiData);
		}

		#endregion
	}
}
