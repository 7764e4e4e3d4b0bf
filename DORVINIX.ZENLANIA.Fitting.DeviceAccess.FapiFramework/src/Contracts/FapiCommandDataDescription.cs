namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// One command argument: its binary value and bit width.
    /// </summary>
    public class FapiCommandDataDescription
    {
        public FapiCommandDataDescription(uint value, uint numberOfBits)
        {
            Value = value;
            NumberOfBits = numberOfBits;
        }

        public FapiCommandDataDescription(uint value, int numberOfBits)
            : this(value, (uint)numberOfBits)
        {
        }

        public uint Value { get; }

        public uint NumberOfBits { get; }
    }
}
