/*
 * Builds a parameterless payload with the timer-tick classifier, in which the command id itself
 * carries the focus setting. The constructor maps the enum to a byte, and GetCommandValues copies
 * that byte into CommandId before building.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class SlnfAdvancedControlCommand: AdvancedControlCommandBase
	{
		private byte _sideLookNarrowFocusValue;

		public SlnfAdvancedControlCommand(EnumSlnfState sideLookNarrowFocusValue)
		{
			Classifier = EnumCommandClassifier.TIMER_TICK;
			_sideLookNarrowFocusValue = ResolveSideLookNarrowFocusValue(sideLookNarrowFocusValue);
		}

		/// <summary>
		/// NORMAL_ON maps to 2, ON to 5, LEFT_ON to 6, RIGHT_ON to 7 and RIGHT_LEFT_ON to 8. Any
		/// other value throws, so construction fails early.
		/// </summary>
		private byte ResolveSideLookNarrowFocusValue(EnumSlnfState slnfValue)
		{
			byte settingValue = 0x0;
			switch (slnfValue)
			{
				case EnumSlnfState.NORMAL_ON:
					settingValue = 0x2;
					break;
				case EnumSlnfState.ON:
					settingValue = 0x5;
					break;
				case EnumSlnfState.LEFT_ON:
					settingValue = 0x6;
					break;
				case EnumSlnfState.RIGHT_ON:
					settingValue = 0x7;
					break;
				case EnumSlnfState.RIGHT_LEFT_ON:
					settingValue = 0x8;
					break;
				default:
					throw new ArgumentOutOfRangeException("slnfValue", slnfValue, null);
			}
			return settingValue;
		}

		public override byte[] GetCommandValues()
        {
			// The mapped byte becomes CommandId on every call; for example, LEFT_ON sends id 6
			// with no parameters.
			CommandId = _sideLookNarrowFocusValue;
            return
	            GenerateCommandValueBuilderWithDefaultHeader().Build();
        }
	}
}
