namespace FapiAccessLayer.Request
{
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

	/// <summary>
	/// Class for containing the FapiRequestMode extensions.
	/// </summary>
	internal static class RequestModeExtension
	{
		/// <summary>
		/// Check if the fapiParameterType is valid for the current FapiRequestMode.
		/// </summary>
		/// <param name="fapiRequestMode">The FapiRequestMode that should be checked.</param>
		/// <param name="fapiParameterType">The FapiParameterType</param>
		/// <returns>True if FapiParameterType is valid for the request.</returns>
		internal static bool IsParameterType(this FapiRequestMode fapiRequestMode, FapiParameterType fapiParameterType)
		{
			// Decides which parameter kinds a request of each mode may carry; anything not listed
			// is rejected.
			switch (fapiRequestMode)
			{
				case FapiRequestMode.Connect:
				// Connect and Initialize accept the same input parameter kinds.
				case FapiRequestMode.Initialize:
				{
					return fapiParameterType == FapiParameterType.ProductData || fapiParameterType == FapiParameterType.ProductInput
						|| fapiParameterType == FapiParameterType.ClientInput;
				}

				case FapiRequestMode.Update:
				{
					return fapiParameterType == FapiParameterType.ClientOutput || fapiParameterType == FapiParameterType.ClientOutputStatus;
				}

				case FapiRequestMode.Command:
				{
					return fapiParameterType == FapiParameterType.Command;
				}

				// Unlisted modes, including any added to FapiRequestMode later, accept no
				// parameter type at all.
				default:
				{
					// this is to avoid extra parameters behaviour!
					return false;
				}
			}
		}
	}
}
