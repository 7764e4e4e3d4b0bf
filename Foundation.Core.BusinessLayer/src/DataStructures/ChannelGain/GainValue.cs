namespace Foundation.Core.BusinessLayer.DataStructures.ChannelGain
{
    /// <summary>
    /// One gain value as the hearing aid reports it.
    /// </summary>
    public class GainValue
    {
        public int Value { get; set; }

        public static GainValue Create(uint rawValue)
        {
            return new GainValue { Value = (int)rawValue };
        }

        public static GainValue Create(int value)
        {
            return new GainValue { Value = value };
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
