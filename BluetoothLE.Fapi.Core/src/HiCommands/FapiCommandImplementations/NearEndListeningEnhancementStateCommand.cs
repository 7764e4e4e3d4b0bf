using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	/// <summary>
	/// FAPI-Command "NearEndListeningEnhancementState".
	/// </summary>
	public class NearEndListeningEnhancementStateCommand : FapiHiCommandBase
	{
		#region ctor

		/// <summary>
		/// Inits a new instance of the <see cref="NearEndListeningEnhancementStateCommand"/> class.
		/// </summary>
		/// <param name="parStoreAccess"><see cref="IParStoreAccess"/> interface <see cref="object"/>.</param>
		public NearEndListeningEnhancementStateCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		#endregion

		#region Protected

		/// <summary>
		/// Inits the fapi request.
		/// </summary>
		/// <returns>Returns a new created fapi request.</returns>
		protected override FapiRequest InitFapiRequest()
		{
			// The output is read from the run slot without notification. Deserialize only reads
			// back the scalar sized by this entity's bit width.
			FapiService = ResolveFapiService(AuxModeService.ServiceId);
			FapiEntity = ResolveFapiClientOutput(FapiService, AuxModeService.Version_3_0.ClientOutputs.NearEndListeningEnhancementAvailable);
			FapiProgramSlot = ProgramSlot.RunSlot;
			FapiWorkmode = Workmode.RunServiceNoNotify;

			// The slot asks for one scalar whose width comes from the resolved entity, so the
			// reply holds exactly one value.
			var slot = new FapiSlotBuilder().WithService(FapiService.ServiceId)
				.WithGetOutput(FapiEntity.Id)
				.WithScalar((uint)FapiEntity.NumberOfBits)
				.Done();

			var exchage = InitFapiExchange(slot);
			return FapiSerializer.Serialize(exchage);
		}

		#endregion

		#region Public

		/// <summary>
		/// Deserialization to the fapi call.
		/// </summary>
		/// <returns>Returns a <see cref="bool"/> value.</returns>
		public override object Deserialize()
		{
			var request = DeserializeBase();
			var fapiData = FilterFapiData(request);

			// Any nonzero value counts as available. The value is cast to int before the test, so
			// a reply of 0 gives false and 1 gives true.
			var value = (int)GetFapiScalarValue(fapiData);
			return value > 0;
		}

		#endregion
	}
}
