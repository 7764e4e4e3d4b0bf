/*
 * Reads the radio device name client input of the wireless service as a vector of character codes
 * and turns it into a string.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;
using System.Text;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
	public class GetDeviceNameCommand : FapiHiCommandBase
	{
		public GetDeviceNameCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
		{
		}

		protected override FapiRequest InitFapiRequest()
		{
			FapiService = ResolveFapiService(WirelessService.ServiceId);
			FapiEntity = ResolveFapiClientInput(FapiService, WirelessService.Version_2_6.ClientInputs.RfDeviceNameString);

			FapiProgramSlot = DEFAULT_PROGRAM;
			FapiWorkmode = Workmode.ModeStatic;
			// Asks for a fixed 22 elements, each NumberOfBits wide, instead of taking the length
			// from the entity definition.
			var fapiSlot = new FapiSlotBuilder()
				.WithService(FapiService.ServiceId)
				.WithGetClientInput(FapiEntity.Id, null)
				.WithVector(22, (uint)FapiEntity.NumberOfBits)
				.Done();

			var fapiExchange = InitFapiExchange(fapiSlot);
			return FapiSerializer.Serialize(fapiExchange);
		}

		public override object Deserialize()
		{
			var request = DeserializeBase();

			var fapiData = FilterFapiData(request);

			var vectorValues = GetFapiVectorValue(fapiData);

			var sb = new StringBuilder();

			foreach (var value in vectorValues)
			{
				// Every zero element is skipped, not only trailing padding, so codes 72, 105, 0, 0
				// give "Hi" and an all-zero vector gives an empty string.
				if (value != 0)
				{
					var ch = (char)value;
					sb.Append(ch);
				}
			}

			return sb.ToString();
		}
	}
}
