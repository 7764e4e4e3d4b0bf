/*
 * Holds one value per side, left and right, and applies each conversion to both sides.
 */
using System;

namespace Component.DigitalAssistant.Wrapper.Adapter
{
	public class HearingSystemValue<T>
	{
		public T LeftHearingSystemValue { get; set; }

		public T RightHearingSystemValue { get; set; }

		/// <summary>
		/// Throws NullReferenceException if either side is null.
		/// </summary>
		public HearingSystemValue<string> ToStringValue()
		{
			return new HearingSystemValue<string>
			{
				LeftHearingSystemValue = LeftHearingSystemValue.ToString(),
				RightHearingSystemValue = RightHearingSystemValue.ToString()
			};
		}

		/// <summary>
		/// Uses Convert.ToInt32(object): null becomes 0, true becomes 1, and non-numeric text
		/// throws FormatException.
		/// </summary>
		public HearingSystemValue<int> ToIntValue()
		{
			return new HearingSystemValue<int>
			{
				LeftHearingSystemValue = Convert.ToInt32(LeftHearingSystemValue),
				RightHearingSystemValue = Convert.ToInt32(RightHearingSystemValue)
			};
		}
	}
}
