namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    public class FapiScalarValue : FapiValue
    {
        public FapiScalarValue(uint value, uint numberOfBits) : base(numberOfBits)
        {
            Value = value;
        }

        public uint Value { get; }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
