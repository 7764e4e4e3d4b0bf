namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Raw value of a request element, each item <see cref="NumberOfBits"/> wide.
    /// </summary>
    public abstract class FapiValue
    {
        protected FapiValue(uint numberOfBits)
        {
            NumberOfBits = numberOfBits;
        }

        public uint NumberOfBits { get; }
    }
}
