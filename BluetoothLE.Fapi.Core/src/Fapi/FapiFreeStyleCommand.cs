namespace BluetoothLE.Fapi.Core.Fapi
{
	using System;
	using Core.Fapi.Command;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

	/// <summary>
	/// Used for custom commands 
	/// </summary>
	public class FapiFreeStyleCommand<T> : FapiBleCommandBase<T>
	{
		/// <summary>
		/// Prebuilt request, returned as is instead of being built by the command.
		/// </summary>
		private readonly FapiRequest _fapiRequest;
		private readonly Func<FapiRequest, T> _deserializationFunc;

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiFreeStyleCommand{T}"/> class.
        /// </summary>
        /// <param name="fapiRequest">The fapi request.</param>
        /// <param name="fapiDeserializationFunc">The fapi deserialization function.</param>
        public FapiFreeStyleCommand(FapiRequest fapiRequest, Func<FapiRequest, T> fapiDeserializationFunc)
	    {
	        _fapiRequest = fapiRequest;
	        _deserializationFunc = fapiDeserializationFunc;
        }
        
        /// <summary>
        /// Returns the given <see cref="FapiRequest" />.
        /// </summary>
        /// <returns><see cref="FapiRequest" />.</returns>
        protected override FapiRequest InitFapiRequest()
	    {
	        // The same instance is returned every time; it is not rebuilt or copied here.
	        return _fapiRequest;
	    }

        /// <summary>
        /// Deserializes this instance.
        /// </summary>
        /// <returns><see cref="object" />.</returns>
        public override T Deserialize()
		{
		    var fapiRequest = GetFapiRequest();
            // Decoding is delegated entirely to the caller's function, so a null function fails
            // only at this point.
            return _deserializationFunc.Invoke(fapiRequest);
        }
	}
}
