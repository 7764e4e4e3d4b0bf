using BluetoothLE.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer;
using JetBrains.Annotations;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
	/// <summary>
	/// Base class for AdvancedControlCommands used to communication to HearingInstruments over BLE.
	/// Supplies a value generator for the Command header, to be used by implementations for easy generation of Advanced Control Command.
	/// </summary>
	public abstract class AdvancedControlCommandBase
	{
		public EnumCommandClassifier Classifier { get; protected set; }
		public EnumTrigger Trigger { get; protected set; }

		public EnumAck Acknowledgement { get; protected set; }

		public byte CommandId { get; protected set; }

		/// <summary>
		/// Implementations return the full byte payload that is written unchanged to the control
		/// characteristic.
		/// </summary>
		[PublicAPI]
		public abstract byte[] GetCommandValues();

		[PublicAPI]
		protected virtual AdvancedControlCommandValueBuilder GenerateCommandValueBuilderWithDefaultHeader()
		{
			// The header fields are read when this runs, so subclasses must set Classifier,
			// Trigger, Acknowledgement and CommandId before calling it; unset values go in as
			// their defaults.
			return new AdvancedControlCommandValueBuilder()
				.WithCommandClassifier(Classifier)
				.WithTrigger(Trigger)
				.WithAcknowledgement(Acknowledgement)
				.WithCommandIdentifier(CommandId);
		}
	}
}
