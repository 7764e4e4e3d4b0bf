namespace FapiAccessLayer.ProductFapiService 
{
	/// <summary>
	/// Calibration parameters
	/// </summary>
	public class Calibration : FapiAccessLayer.ProductFapiConfiguration.Calibration
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public Calibration() {}

		/// <summary>
		/// Service "Calibration" ID 51 implemented version 1.0
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("Calibration", 51, new System.Version("1.0"));

		/// <summary>
		/// A set of IDs of available parameters of the service "Calibration" implemented version 1.0
		/// </summary>
		public static class Parameters_1_0
		{
			/// <summary>
			/// Output gain calibration value for FBTL (fix<6, 0> number)
			/// </summary>
			public static readonly FapiParameter OutputGainCalibration = new FapiParameter(new NumericFapiParameterID(51, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "OutputGainCalibration"));

			/// <summary>
			/// Output gain calibration value for MicF on SMX (fix<4, 0> number)
			/// </summary>
			public static readonly FapiParameter SmxGainCalibrationMicF = new FapiParameter(new NumericFapiParameterID(51, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationMicF"));

			/// <summary>
			/// Output gain calibration value for MicR on SMX (fix<4, 0> number)
			/// </summary>
			public static readonly FapiParameter SmxGainCalibrationMicR = new FapiParameter(new NumericFapiParameterID(51, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationMicR"));

			/// <summary>
			/// Output gain calibration value for Tcoil on SMX (fix<4, 0> number)
			/// </summary>
			public static readonly FapiParameter SmxGainCalibrationTcoil = new FapiParameter(new NumericFapiParameterID(51, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationTcoil"));

			/// <summary>
			/// Mic A output unit digit(MAU) for MicR on SMX (fix<7, 6> number)
			/// </summary>
			public static readonly FapiParameter SmxMauMicR = new FapiParameter(new NumericFapiParameterID(51, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxMauMicR"));
		}

		/// <summary>
		/// An accessor for the service "Calibration" implemented version 1.0
		/// </summary>
		[ImplementsService(Name = "Calibration", ID = 51, Version = "1.0", IsReleased = true)]
		public class Communication_1_0 : FapiCommunication
		{
			/// <summary>
			/// An initializing constructor
			/// </summary>
			/// <param name="fapiRequestBuilder">Fapi request builder to fill with requests</param>
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) 
				: base(fapiRequestBuilder)
			{}

			/// <summary>
			/// Adds step : read the parameter *OutputGainCalibration*.
			/// </summary>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 GetOutputGainCalibration()
			{
				// The arguments are service ID 51, parameter index 0 and width 6, matching the
				// fix<6,0> format used by the write below; the read and write of one parameter
				// must keep the same index and width.
				RequestBuilder.ReadScalar(51, 0, 6, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Adds step : write the parameter *OutputGainCalibration*.
			/// </summary>
			/// <param name="outputGainCalibration">The parameter value</param>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 SetOutputGainCalibration(double outputGainCalibration)
			{
				// The double is converted through the fix<6,0> number format before it is queued,
				// so the format string here must agree with the width 6 passed in the same call
				// and with the viewer's decoding of this parameter.
				RequestBuilder.WriteScalar(51, 0, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,0>"), outputGainCalibration);
				return this;
			}

			/// <summary>
			/// Adds step : write raw value to the parameter *OutputGainCalibration*.
			/// </summary>
			/// <param name="outputGainCalibration">The parameter value</param>
			/// <returns>The accessor</returns>
			/// <remarks>The value is not interpreted as fix<6,0> number, but as a raw value, interpreted as uint unsigned value. The value continuity is not checked</remarks>
			public virtual Communication_1_0 SetRawOutputGainCalibration(uint outputGainCalibration)
			{
				// The raw write passes the uint straight to the request builder without the
				// fix<6,0> conversion, so the caller is responsible for supplying a bit pattern
				// that fits the width of 6.
				RequestBuilder.WriteRawScalar(51, 0, 6, FapiParameterType.ClientInput, outputGainCalibration);
				return this;
			}

			/// <summary>
			/// Adds step : read the parameter *SmxGainCalibrationMicF*.
			/// </summary>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 GetSmxGainCalibrationMicF()
			{
				// Index 1 with width 4 follows the fix<4,0> format of SmxGainCalibrationMicF; the
				// three Smx gain parameters share this width and differ only by index.
				RequestBuilder.ReadScalar(51, 1, 4, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Adds step : write the parameter *SmxGainCalibrationMicF*.
			/// </summary>
			/// <param name="smxGainCalibrationMicF">The parameter value</param>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 SetSmxGainCalibrationMicF(double smxGainCalibrationMicF)
			{
				// The fix<4,0> string must stay in step with the width 4 given in the same call
				// and with the read and raw write of index 1.
				RequestBuilder.WriteScalar(51, 1, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), smxGainCalibrationMicF);
				return this;
			}

			/// <summary>
			/// Adds step : write raw value to the parameter *SmxGainCalibrationMicF*.
			/// </summary>
			/// <param name="smxGainCalibrationMicF">The parameter value</param>
			/// <returns>The accessor</returns>
			/// <remarks>The value is not interpreted as fix<4,0> number, but as a raw value, interpreted as uint unsigned value. The value continuity is not checked</remarks>
			public virtual Communication_1_0 SetRawSmxGainCalibrationMicF(uint smxGainCalibrationMicF)
			{
				// No fix<4,0> conversion happens on this path, so only the caller's choice of
				// value keeps it within the width of 4.
				RequestBuilder.WriteRawScalar(51, 1, 4, FapiParameterType.ClientInput, smxGainCalibrationMicF);
				return this;
			}

			/// <summary>
			/// Adds step : read the parameter *SmxGainCalibrationMicR*.
			/// </summary>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 GetSmxGainCalibrationMicR()
			{
				// Index 2 is SmxGainCalibrationMicR; it uses the same width 4 as index 1, so
				// copying a call between them requires changing only the index.
				RequestBuilder.ReadScalar(51, 2, 4, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Adds step : write the parameter *SmxGainCalibrationMicR*.
			/// </summary>
			/// <param name="smxGainCalibrationMicR">The parameter value</param>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 SetSmxGainCalibrationMicR(double smxGainCalibrationMicR)
			{
				// The fix<4,0> format and width 4 here must match the read at index 2 and the
				// viewer's decoding of the same parameter.
				RequestBuilder.WriteScalar(51, 2, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), smxGainCalibrationMicR);
				return this;
			}

			/// <summary>
			/// Adds step : write raw value to the parameter *SmxGainCalibrationMicR*.
			/// </summary>
			/// <param name="smxGainCalibrationMicR">The parameter value</param>
			/// <returns>The accessor</returns>
			/// <remarks>The value is not interpreted as fix<4,0> number, but as a raw value, interpreted as uint unsigned value. The value continuity is not checked</remarks>
			public virtual Communication_1_0 SetRawSmxGainCalibrationMicR(uint smxGainCalibrationMicR)
			{
				// The value goes out unconverted at width 4, bypassing the fix<4,0> number
				// handling used by the typed setter.
				RequestBuilder.WriteRawScalar(51, 2, 4, FapiParameterType.ClientInput, smxGainCalibrationMicR);
				return this;
			}

			/// <summary>
			/// Adds step : read the parameter *SmxGainCalibrationTcoil*.
			/// </summary>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 GetSmxGainCalibrationTcoil()
			{
				// Index 3 is SmxGainCalibrationTcoil, again at width 4 to match its fix<4,0>
				// format.
				RequestBuilder.ReadScalar(51, 3, 4, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Adds step : write the parameter *SmxGainCalibrationTcoil*.
			/// </summary>
			/// <param name="smxGainCalibrationTcoil">The parameter value</param>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 SetSmxGainCalibrationTcoil(double smxGainCalibrationTcoil)
			{
				// The format string and width here are tied to index 3; a mismatch with the read
				// or the viewer would make the written and inspected values disagree.
				RequestBuilder.WriteScalar(51, 3, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), smxGainCalibrationTcoil);
				return this;
			}

			/// <summary>
			/// Adds step : write raw value to the parameter *SmxGainCalibrationTcoil*.
			/// </summary>
			/// <param name="smxGainCalibrationTcoil">The parameter value</param>
			/// <returns>The accessor</returns>
			/// <remarks>The value is not interpreted as fix<4,0> number, but as a raw value, interpreted as uint unsigned value. The value continuity is not checked</remarks>
			public virtual Communication_1_0 SetRawSmxGainCalibrationTcoil(uint smxGainCalibrationTcoil)
			{
				// The raw path skips the fix<4,0> conversion, so the uint must already be the
				// intended bit pattern for width 4.
				RequestBuilder.WriteRawScalar(51, 3, 4, FapiParameterType.ClientInput, smxGainCalibrationTcoil);
				return this;
			}

			/// <summary>
			/// Adds step : read the parameter *SmxMauMicR*.
			/// </summary>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 GetSmxMauMicR()
			{
				// Index 4 is the only parameter at width 7, matching its fix<7,6> format; it must
				// not be copied with the width 4 used by the other Smx entries.
				RequestBuilder.ReadScalar(51, 4, 7, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Adds step : write the parameter *SmxMauMicR*.
			/// </summary>
			/// <param name="smxMauMicR">The parameter value</param>
			/// <returns>The accessor</returns>
			public virtual Communication_1_0 SetSmxMauMicR(double smxMauMicR)
			{
				// fix<7,6> is the only format here with a nonzero second figure, so the typed
				// setter is the path that handles values carrying that part; the width 7 must stay
				// equal to the read at index 4.
				RequestBuilder.WriteScalar(51, 4, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,6>"), smxMauMicR);
				return this;
			}

			/// <summary>
			/// Adds step : write raw value to the parameter *SmxMauMicR*.
			/// </summary>
			/// <param name="smxMauMicR">The parameter value</param>
			/// <returns>The accessor</returns>
			/// <remarks>The value is not interpreted as fix<7,6> number, but as a raw value, interpreted as uint unsigned value. The value continuity is not checked</remarks>
			public virtual Communication_1_0 SetRawSmxMauMicR(uint smxMauMicR)
			{
				// Unlike the typed setter, the raw write does no fix<7,6> conversion, so the uint
				// is sent as given at width 7.
				RequestBuilder.WriteRawScalar(51, 4, 7, FapiParameterType.ClientInput, smxMauMicR);
				return this;
			}
		}

		/// <summary>
		/// An accessor for the service "Calibration" implemented version 1.0
		/// </summary>
		[ImplementsService(Name = "Calibration", ID = 51, Version = "1.0", IsReleased = true)]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
			/// <summary>
			/// An initializing constructor
			/// </summary>
			/// <param name="unknownStepCallback">What to do when an unidentified step is encountered</param>
			/// <param name="fapiRequest">Fapi request to read</param>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Each viewer accessor repeats the same service ID, parameter index and number
				// format as the matching Parameters_1_0 entry and Communication_1_0 calls, so
				// changing one place without the others would read the recorded value from the
				// wrong slot or decode it with the wrong format.
				OutputGainCalibration = (new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(51, 0, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>"))));
				SmxGainCalibrationMicF = (new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(51, 1, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"))));
				SmxGainCalibrationMicR = (new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(51, 2, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"))));
				SmxGainCalibrationTcoil = (new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(51, 3, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>"))));
				SmxMauMicR = (new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(51, 4, FapiParameterType.ClientInput), new NumberParameter("fix<7,6>"))));
			}

			/// <summary>
			/// Accesses the parameter *OutputGainCalibration* (fix[6, 0] / Number)
			/// </summary>
			/// <returns>Accessor of the parameter *OutputGainCalibration*</returns>
			public virtual ReadOnlyNumberParameterAccessor OutputGainCalibration { get; }

			/// <summary>
			/// Accesses the parameter *SmxGainCalibrationMicF* (fix[4, 0] / Number)
			/// </summary>
			/// <returns>Accessor of the parameter *SmxGainCalibrationMicF*</returns>
			public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationMicF { get; }

			/// <summary>
			/// Accesses the parameter *SmxGainCalibrationMicR* (fix[4, 0] / Number)
			/// </summary>
			/// <returns>Accessor of the parameter *SmxGainCalibrationMicR*</returns>
			public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationMicR { get; }

			/// <summary>
			/// Accesses the parameter *SmxGainCalibrationTcoil* (fix[4, 0] / Number)
			/// </summary>
			/// <returns>Accessor of the parameter *SmxGainCalibrationTcoil*</returns>
			public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationTcoil { get; }

			/// <summary>
			/// Accesses the parameter *SmxMauMicR* (fix[7, 6] / Number)
			/// </summary>
			/// <returns>Accessor of the parameter *SmxMauMicR*</returns>
			public virtual ReadOnlyNumberParameterAccessor SmxMauMicR { get; }
		}
	}
}
