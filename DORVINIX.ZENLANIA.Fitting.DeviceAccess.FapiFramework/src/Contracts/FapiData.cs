namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// One element of a data set: what it addresses, its value and the error the device reported
    /// for it. <see cref="FapiRequestData"/> adds the encoded bytes.
    /// </summary>
    public class FapiData
    {
        public FapiData(FapiId identity, FapiValue value)
        {
            Identity = identity;
            Value = value;
        }

        public FapiId Identity { get; }

        public FapiValue Value { get; set; }

        /// <summary>
        /// Error the device reported for this element once its answer is read (0: none); null before.
        /// </summary>
        public int? ErrorCode { get; set; }

        /// <summary>
        /// True when the element reads an input or output, so its answer carries values.
        /// </summary>
        public bool IsGetter()
        {
            var function = (this as FapiRequestData)?.RequestStream[3] >> 3;
            return function == (int)FapiSerializer.FapiFunction.GetInput || function == (int)FapiSerializer.FapiFunction.GetOutput;
        }
    }
}
