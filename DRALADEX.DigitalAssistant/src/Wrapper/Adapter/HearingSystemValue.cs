/*
 * Pairs a left and a right hearing system value of the same type and converts both sides to
 * strings or integers.
 */
namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    public class HearingSystemValue<T>
    {
        public T LeftHearingSystemValue { get; set; }

        public T RightHearingSystemValue { get; set; }

        public HearingSystemValue<string> ToStringValue()
        {
            return new HearingSystemValue<string>
            {
                LeftHearingSystemValue = LeftHearingSystemValue.ToString(),
                RightHearingSystemValue = RightHearingSystemValue.ToString()
            };
        }

        /// <summary>
        /// Converts each side with Convert.ToInt32 on the boxed value: true gives 1, "12" gives 12,
        /// and a uint above int.MaxValue throws OverflowException.
        /// </summary>
        public HearingSystemValue<int> ToIntValue()
        {
            return new HearingSystemValue<int>
            {
                LeftHearingSystemValue = System.Convert.ToInt32(LeftHearingSystemValue),
                RightHearingSystemValue = System.Convert.ToInt32(RightHearingSystemValue)
            };
        }
    }
}
