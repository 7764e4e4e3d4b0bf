using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters : ProductFapiConfiguration.QaParameters
    {
		/// <summary>
		///    The implementation of QaParameters
		///
		///    This Fapi service can be used to read and write the quality assurance test states of the product.
		/// </summary>
		[ImplementsService(Name="QaParameters", ID=214, Version="2.0", IsReleased=true)]
        public partial class Communication_2_0 : FapiCommunication
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Communication_2_0"/> class.
            /// </summary>
            /// <param name="fapiRequestBuilder">Request builder, which will be used for building FAPI requests.</param>
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }
            /// <summary>
			/// Read the state of the output test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailAudio()
            {
				// fapiID 214 must equal the ID in the ImplementsService attribute on this class.
				// Every method here repeats it as a local constant, so a change has to be made in
				// all of them.
				const uint fapiID = 214;
				const uint instance = 57;
				const uint parameterID = 1;
                // Only a read request is queued here; the value is not returned by this method.
                // The call returns the service itself, so several reads and writes can be chained
                // into one batch on the same request builder.
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the output test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailAudio">Step type: AmplFailAudioStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailAudio(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailAudioStep_2_0 amplFailAudio)
			{
				// Instance 57 and parameterID 1 must match GetAmplFailAudio exactly, so that a
				// write followed by a read addresses the same value.
				const uint fapiID = 214;
				const uint instance = 57;
				const uint parameterID = 1;
				// The typed step value is converted to the framework Step before it is queued.
				// Because of this, each setter only compiles with values of its own step type, and
				// a step from another parameter cannot be written here by mistake.
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailAudio);
				return this;
            }
            /// <summary>
			/// Read the state of the calibration test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailCalib()
            {
				// The amplifier calibration state is at instance 50; the final-test calibration
				// state is at 81. The two descriptions read alike, so check the instance and not
				// the text.
				const uint fapiID = 214;
				const uint instance = 50;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the calibration test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailCalib">Step type: AmplFailCalibStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailCalib(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailCalibStep_2_0 amplFailCalib)
			{
				// Must use the same instance 50 as GetAmplFailCalib.
				const uint fapiID = 214;
				const uint instance = 50;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailCalib);
				return this;
            }
            /// <summary>
			/// Read the state of the current test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailCurrent()
            {
				// The amplifier current test is at instance 53. No two parameters in this class
				// share an instance, so a copied constant would redirect the request to another
				// test without any error.
				const uint fapiID = 214;
				const uint instance = 53;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the current test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailCurrent">Step type: AmplFailCurrentStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailCurrent(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailCurrentStep_2_0 amplFailCurrent)
			{
				// Same instance 53 as the getter. The Step cast below restricts the value to
				// AmplFailCurrentStep_2_0.
				const uint fapiID = 214;
				const uint instance = 53;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailCurrent);
				return this;
            }
            /// <summary>
			/// Read the state of the gmr test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailGmr()
            {
				// The gmr state is at instance 51, between calibration (50) and thd (52). The
				// amplifier-fail instances here are not in name order.
				const uint fapiID = 214;
				const uint instance = 51;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the gmr test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailGmr">Step type: AmplFailGmrStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailGmr(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailGmrStep_2_0 amplFailGmr)
			{
				// Must match instance 51 in GetAmplFailGmr.
				const uint fapiID = 214;
				const uint instance = 51;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailGmr);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailMic()
            {
				// The amplifier microphone test is at instance 49. The final microphone test is at
				// 80 and uses a different step type.
				const uint fapiID = 214;
				const uint instance = 49;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailMic">Step type: AmplFailMicStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailMic(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailMicStep_2_0 amplFailMic)
			{
				// Same instance 49 as the getter; only AmplFailMicStep_2_0 values are accepted.
				const uint fapiID = 214;
				const uint instance = 49;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailMic);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone 3 test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailMic3()
            {
				// Microphone 3 is at instance 56, kept apart from the plain microphone test at 49.
				const uint fapiID = 214;
				const uint instance = 56;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone 3 test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailMic3">Step type: AmplFailMic3Step_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailMic3(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailMic3Step_2_0 amplFailMic3)
			{
				// Must match instance 56 in GetAmplFailMic3.
				const uint fapiID = 214;
				const uint instance = 56;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailMic3);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone directionality test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailMicdir()
            {
				// The amplifier directionality test is at instance 59; the final-test counterpart
				// is at 90.
				const uint fapiID = 214;
				const uint instance = 59;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone directionality test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailMicdir">Step type: AmplFailMicdirStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailMicdir(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailMicdirStep_2_0 amplFailMicdir)
			{
				// Same instance 59 as GetAmplFailMicdir.
				const uint fapiID = 214;
				const uint instance = 59;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailMicdir);
				return this;
            }
            /// <summary>
			/// Read the state of the noise test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailNoise()
            {
				// The amplifier noise test is at instance 48; final noise is at 79.
				const uint fapiID = 214;
				const uint instance = 48;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the noise test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailNoise">Step type: AmplFailNoiseStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailNoise(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailNoiseStep_2_0 amplFailNoise)
			{
				// Must match instance 48 in GetAmplFailNoise.
				const uint fapiID = 214;
				const uint instance = 48;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailNoise);
				return this;
            }
            /// <summary>
			/// Read the state of the other test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailOther()
            {
				// Instance 46 is the lowest of the amplifier-fail states. It is followed by
				// telecoil at 47 and noise at 48.
				const uint fapiID = 214;
				const uint instance = 46;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the other test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailOther">Step type: AmplFailOtherStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailOther(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailOtherStep_2_0 amplFailOther)
			{
				// Same instance 46 as GetAmplFailOther.
				const uint fapiID = 214;
				const uint instance = 46;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailOther);
				return this;
            }
            /// <summary>
			/// Read the state of the pb test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailPb()
            {
				// The pb state is at instance 60.
				const uint fapiID = 214;
				const uint instance = 60;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the pb test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailPb">Step type: AmplFailPbStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailPb(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailPbStep_2_0 amplFailPb)
			{
				// Must match instance 60 in GetAmplFailPb.
				const uint fapiID = 214;
				const uint instance = 60;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailPb);
				return this;
            }
            /// <summary>
			/// Read the state of the recevorLin3 test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailRec3()
            {
				// The Rec3 state is at instance 55.
				const uint fapiID = 214;
				const uint instance = 55;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the recevorLin3 test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailRec3">Step type: AmplFailRec3Step_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailRec3(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailRec3Step_2_0 amplFailRec3)
			{
				// Same instance 55 as GetAmplFailRec3.
				const uint fapiID = 214;
				const uint instance = 55;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailRec3);
				return this;
            }
            /// <summary>
			/// Read the state of the telecoil test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailTc()
            {
				// The telecoil test (Tc) is at instance 47, while the telecoil driver test (Tcoil)
				// is at 61. The names are close, so check the instance before changing either.
				const uint fapiID = 214;
				const uint instance = 47;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the telecoil test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailTc">Step type: AmplFailTcStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailTc(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailTcStep_2_0 amplFailTc)
			{
				// Must match instance 47 in GetAmplFailTc, not 61.
				const uint fapiID = 214;
				const uint instance = 47;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailTc);
				return this;
            }
            /// <summary>
			/// Read the state of the telecoil driver test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailTcoil()
            {
				// The telecoil driver test is at instance 61, distinct from the telecoil test at
				// 47.
				const uint fapiID = 214;
				const uint instance = 61;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the telecoil driver test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailTcoil">Step type: AmplFailTcoilStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailTcoil(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailTcoilStep_2_0 amplFailTcoil)
			{
				// Must match instance 61 in GetAmplFailTcoil.
				const uint fapiID = 214;
				const uint instance = 61;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailTcoil);
				return this;
            }
            /// <summary>
			/// Read the state of the output (thd) test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailThd()
            {
				// The thd state is at instance 52.
				const uint fapiID = 214;
				const uint instance = 52;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the output (thd) test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailThd">Step type: AmplFailThdStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailThd(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailThdStep_2_0 amplFailThd)
			{
				// Same instance 52 as GetAmplFailThd.
				const uint fapiID = 214;
				const uint instance = 52;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailThd);
				return this;
            }
            /// <summary>
			/// Read the state of the vc test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailVc()
            {
				// The vc state is at instance 62, the highest of the amplifier-fail group.
				const uint fapiID = 214;
				const uint instance = 62;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the vc test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailVc">Step type: AmplFailVcStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailVc(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailVcStep_2_0 amplFailVc)
			{
				// Must match instance 62 in GetAmplFailVc.
				const uint fapiID = 214;
				const uint instance = 62;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailVc);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone voltage regulation test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailVmic()
            {
				// The microphone voltage regulation test is at instance 54, separate from the
				// microphone test at 49.
				const uint fapiID = 214;
				const uint instance = 54;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone voltage regulation test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailVmic">Step type: AmplFailVmicStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailVmic(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailVmicStep_2_0 amplFailVmic)
			{
				// Same instance 54 as GetAmplFailVmic.
				const uint fapiID = 214;
				const uint instance = 54;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailVmic);
				return this;
            }
            /// <summary>
			/// Read the state of the wireless link test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplFailWl()
            {
				// The wireless link test is at instance 58.
				const uint fapiID = 214;
				const uint instance = 58;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the wireless link test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplFailWl">Step type: AmplFailWlStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplFailWl(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplFailWlStep_2_0 amplFailWl)
			{
				// Must match instance 58 in GetAmplFailWl.
				const uint fapiID = 214;
				const uint instance = 58;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplFailWl);
				return this;
            }
            /// <summary>
			/// Read the state of the output test to decide if output tests need to be retested at next test opportunity.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplRetested()
            {
				// Instance 39 uses parameterID 3, as AmplTestMode at instance 38 does. These two
				// are the only step parameters in this class that do not use parameterID 1.
				const uint fapiID = 214;
				const uint instance = 39;
				const uint parameterID = 3;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the output test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplRetested">Step type: AmplRetestedStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplRetested(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplRetestedStep_2_0 amplRetested)
			{
				// The write must use the same instance 39 and parameterID 3 as GetAmplRetested, or
				// a read-back would not show what was written.
				const uint fapiID = 214;
				const uint instance = 39;
				const uint parameterID = 3;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplRetested);
				return this;
            }
            /// <summary>
			/// Read the output test expansion signals in test mode. Bit 0 = Ch0 end of output test; Bit 1 = Ch0 end of THD test; Bit 2 = Ch1 end of output test; Bit 3 = Ch1 end of THD test; Bit 4 = Ch2 end of output test; Bit 5 = Ch2 end of THD test; Bit 6 = Ch3 end of output test; Bit 7 = Ch3 end of THD test
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestExpansion()
            {
				// Instance 141 with parameterID 12 is also written by SetAmplTestExpansion and
				// SetRawAmplTestExpansion.
				const uint fapiID = 214;
				const uint instance = 141;
				const uint parameterID = 12;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write output test expansion signals in test mode. Bit 0 = Ch0 end of output test; Bit 1 = Ch0 end of THD test; Bit 2 = Ch1 end of output test; Bit 3 = Ch1 end of THD test; Bit 4 = Ch2 end of output test; Bit 5 = Ch2 end of THD test; Bit 6 = Ch3 end of output test; Bit 7 = Ch3 end of THD test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestExpansion">Value of ufix&lt;12,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestExpansion(double amplTestExpansion)
			{
				// parameterID 12 matches the first number in the ufix<12,0> format below, and
				// every formatted pair in this class keeps the two equal. Change them together,
				// and keep instance 141 the same in the getter and both setters.
				const uint fapiID = 214;
				const uint instance = 141;
				const uint parameterID = 12;
                // Bits 0 to 7 carry the end-of-test flags listed in the summary, so the value to
                // write is their sum. For example, Ch1 end of output test plus Ch1 end of THD test
                // is 4 + 8 = 12, and all eight flags together give 255. The format is 12 bits
                // wide, so if it is read as unsigned with no fraction, values up to 4095 fit, and
                // bits 8 to 11 have no flag described here.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), amplTestExpansion);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write output test expansion signals in test mode. Bit 0 = Ch0 end of output test; Bit 1 = Ch0 end of THD test; Bit 2 = Ch1 end of output test; Bit 3 = Ch1 end of THD test; Bit 4 = Ch2 end of output test; Bit 5 = Ch2 end of THD test; Bit 6 = Ch3 end of output test; Bit 7 = Ch3 end of THD test. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="amplTestExpansion">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawAmplTestExpansion(uint amplTestExpansion)
			{
				// Same instance 141 and parameterID 12 as the formatted setter. Only the value
				// path differs.
				const uint fapiID = 214;
				const uint instance = 141;
				const uint parameterID = 12;
                // The raw overload takes a uint and queues it through WriteRawScalar without the
                // NumberParameter format the double overload supplies. Any 32-bit value, including
                // ones above the 12-bit width, is therefore passed on as given.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestExpansion);
				return this;
			}
            /// <summary>
			/// Read the output test mode select signal 0= default selected by wirecoded selection 1= default selected by Q memory 2= last failed test, 3= output test selected by Q memory bits In production reset the test mode is set to 0
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestMode()
            {
				// Instance 38 with parameterID 3 is shared with SetAmplTestMode. Keep the pair
				// identical.
				const uint fapiID = 214;
				const uint instance = 38;
				const uint parameterID = 3;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write output test mode select signal 0= default selected by wirecoded selection 1= default selected by Q memory 2= last failed test, 3= output test selected by Q memory bits In production reset the test mode is set to 0. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestMode">Step type: AmplTestModeStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestMode(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestModeStep_2_0 amplTestMode)
			{
				// AmplTestMode takes a step rather than a number, so only the modes defined by
				// AmplTestModeStep_2_0 can be written. The summary describes modes 0 to 3 and says
				// production reset returns the mode to 0.
				const uint fapiID = 214;
				const uint instance = 38;
				const uint parameterID = 3;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestMode);
				return this;
            }
            /// <summary>
			/// Read the default output test complete
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestStatusDefTestComplete()
            {
				// The output test status flags are at instances 40 to 45: ic retrimmed 40, def
				// complete 41, def pass 42, last pass 43, retest 44, unfinished 45.
				const uint fapiID = 214;
				const uint instance = 41;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write default output test complete. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestStatusDefTestComplete">Step type: AmplTestStatusDefTestCompleteStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestStatusDefTestComplete(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestCompleteStep_2_0 amplTestStatusDefTestComplete)
			{
				// Must match instance 41 in the getter.
				const uint fapiID = 214;
				const uint instance = 41;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestStatusDefTestComplete);
				return this;
            }
            /// <summary>
			/// Read the default output test pass
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestStatusDefTestPass()
            {
				// Default output test pass is at instance 42.
				const uint fapiID = 214;
				const uint instance = 42;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write default output test pass. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestStatusDefTestPass">Step type: AmplTestStatusDefTestPassStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestStatusDefTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestPassStep_2_0 amplTestStatusDefTestPass)
			{
				// Same instance 42 as GetAmplTestStatusDefTestPass.
				const uint fapiID = 214;
				const uint instance = 42;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestStatusDefTestPass);
				return this;
            }
            /// <summary>
			/// Read the output test ic retrimmed
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestStatusIcRetrimmed()
            {
				// Output test ic retrimmed is at instance 40, the first of the status run.
				const uint fapiID = 214;
				const uint instance = 40;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write output test ic retrimmed. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestStatusIcRetrimmed">Step type: AmplTestStatusIcRetrimmedStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestStatusIcRetrimmed(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusIcRetrimmedStep_2_0 amplTestStatusIcRetrimmed)
			{
				// Must match instance 40 in the getter.
				const uint fapiID = 214;
				const uint instance = 40;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestStatusIcRetrimmed);
				return this;
            }
            /// <summary>
			/// Read the last output test pass
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestStatusLastTestPass()
            {
				// Last output test pass is at instance 43.
				const uint fapiID = 214;
				const uint instance = 43;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write last output test pass. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestStatusLastTestPass">Step type: AmplTestStatusLastTestPassStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestStatusLastTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusLastTestPassStep_2_0 amplTestStatusLastTestPass)
			{
				// Same instance 43 as the getter.
				const uint fapiID = 214;
				const uint instance = 43;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestStatusLastTestPass);
				return this;
            }
            /// <summary>
			/// Read the output test retest
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestStatusRetest()
            {
				// Output test retest is at instance 44. It is a different parameter from
				// AmplRetested at instance 39.
				const uint fapiID = 214;
				const uint instance = 44;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write output test retest. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestStatusRetest">Step type: AmplTestStatusRetestStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestStatusRetest(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusRetestStep_2_0 amplTestStatusRetest)
			{
				// Must match instance 44, not 39.
				const uint fapiID = 214;
				const uint instance = 44;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestStatusRetest);
				return this;
            }
            /// <summary>
			/// Read the output test unfinished
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetAmplTestStatusTestUnfinished()
            {
				// Output test unfinished is at instance 45.
				const uint fapiID = 214;
				const uint instance = 45;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write output test unfinished. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="amplTestStatusTestUnfinished">Step type: AmplTestStatusTestUnfinishedStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetAmplTestStatusTestUnfinished(FapiAccessLayer.ProductFapiConfiguration.QaParameters.AmplTestStatusTestUnfinishedStep_2_0 amplTestStatusTestUnfinished)
			{
				// Same instance 45 as the getter.
				const uint fapiID = 214;
				const uint instance = 45;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, amplTestStatusTestUnfinished);
				return this;
            }
            /// <summary>
			/// Read the outcome of the chipset upgradability test
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetChipsetUpgradable()
            {
				// Chipset upgradability is at instance 5. The getter, the formatted setter and the
				// raw setter all use it.
				const uint fapiID = 214;
				const uint instance = 5;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write outcome of the chipset upgradability test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="chipsetUpgradable">Value of ufix&lt;1,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetChipsetUpgradable(double chipsetUpgradable)
			{
				// parameterID 1 matches the one-bit format below.
				const uint fapiID = 214;
				const uint instance = 5;
				const uint parameterID = 1;
                // ufix<1,0> leaves room for only 0 or 1. This method does not round or check the
                // double; any conversion is up to NumberParameter and the request builder.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), chipsetUpgradable);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write outcome of the chipset upgradability test. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="chipsetUpgradable">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawChipsetUpgradable(uint chipsetUpgradable)
			{
				// Same instance 5 as the other two chipset methods.
				const uint fapiID = 214;
				const uint instance = 5;
				const uint parameterID = 1;
                // The raw path can queue values other than 0 or 1 for this one-bit parameter,
                // because no format is applied here.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, chipsetUpgradable);
				return this;
			}
            /// <summary>
			/// Read the ACI Code Expansion1.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCodeExpansion1()
            {
				// Code Expansion1 is at instance 142 with parameterID 6, shared with both of its
				// setters.
				const uint fapiID = 214;
				const uint instance = 142;
				const uint parameterID = 6;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write ACI Code Expansion1. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="codeExpansion1">Value of ufix&lt;6,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCodeExpansion1(double codeExpansion1)
			{
				// Must match instance 142 in the getter.
				const uint fapiID = 214;
				const uint instance = 142;
				const uint parameterID = 6;
                // All four code expansion values use ufix<6,0>, which gives 0 to 63 when read with
                // no fraction. This one is instance 142; the others follow at 143, 144 and 145.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), codeExpansion1);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write ACI Code Expansion1. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="codeExpansion1">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawCodeExpansion1(uint codeExpansion1)
			{
				// Same instance and parameter as the formatted setter; the value is not converted.
				const uint fapiID = 214;
				const uint instance = 142;
				const uint parameterID = 6;
                // The raw write skips the 6-bit format, so a value such as 64 or above reaches
                // instance 142 unchanged.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, codeExpansion1);
				return this;
			}
            /// <summary>
			/// Read the DSR Code Expansion2.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCodeExpansion2()
            {
				// Code Expansion2 is at instance 143.
				const uint fapiID = 214;
				const uint instance = 143;
				const uint parameterID = 6;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write DSR Code Expansion2. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="codeExpansion2">Value of ufix&lt;6,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCodeExpansion2(double codeExpansion2)
			{
				// Must match instance 143 in the getter.
				const uint fapiID = 214;
				const uint instance = 143;
				const uint parameterID = 6;
                // Same 6-bit format and parameterID 6 as Code Expansion1. Only the instance, 143,
                // tells the two apart.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), codeExpansion2);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write DSR Code Expansion2. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="codeExpansion2">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawCodeExpansion2(uint codeExpansion2)
			{
				// Same address as SetCodeExpansion2.
				const uint fapiID = 214;
				const uint instance = 143;
				const uint parameterID = 6;
                // The raw value for instance 143 is passed on without the ufix<6,0> conversion.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, codeExpansion2);
				return this;
			}
            /// <summary>
			/// Read the M-Coil Code Expansion3.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCodeExpansion3()
            {
				// Code Expansion3 is at instance 144.
				const uint fapiID = 214;
				const uint instance = 144;
				const uint parameterID = 6;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write M-Coil Code Expansion3. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="codeExpansion3">Value of ufix&lt;6,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCodeExpansion3(double codeExpansion3)
			{
				// Must match instance 144 in the getter.
				const uint fapiID = 214;
				const uint instance = 144;
				const uint parameterID = 6;
                // Instance 144 with the shared 6-bit format. A wrong instance here would overwrite
                // another expansion code with no error from this layer.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), codeExpansion3);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write M-Coil Code Expansion3. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="codeExpansion3">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawCodeExpansion3(uint codeExpansion3)
			{
				// Same address as SetCodeExpansion3.
				const uint fapiID = 214;
				const uint instance = 144;
				const uint parameterID = 6;
                // The raw value for instance 144 is passed on without format conversion.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, codeExpansion3);
				return this;
			}
            /// <summary>
			/// Read the Spares Code Expansion4.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCodeExpansion4()
            {
				// Code Expansion4 is at instance 145.
				const uint fapiID = 214;
				const uint instance = 145;
				const uint parameterID = 6;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write Spares Code Expansion4. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="codeExpansion4">Value of ufix&lt;6,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCodeExpansion4(double codeExpansion4)
			{
				// Must match instance 145 in the getter.
				const uint fapiID = 214;
				const uint instance = 145;
				const uint parameterID = 6;
                // Instance 145 is the last of the four consecutive code expansion slots. It uses
                // the same 0 to 63 format.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), codeExpansion4);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write Spares Code Expansion4. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="codeExpansion4">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawCodeExpansion4(uint codeExpansion4)
			{
				// Same address as SetCodeExpansion4.
				const uint fapiID = 214;
				const uint instance = 145;
				const uint parameterID = 6;
                // The raw value for instance 145 is passed on without format conversion.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, codeExpansion4);
				return this;
			}
            /// <summary>
			/// Read the default Core Test complete bit
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusDefTestComplete()
            {
				// The core test status flags are not contiguous: instances 19 and 20 sit apart
				// from the run 146 to 151, so do not derive one instance from another.
				const uint fapiID = 214;
				const uint instance = 19;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write default Core Test complete bit. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusDefTestComplete">Step type: CoreTestStatusDefTestCompleteStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusDefTestComplete(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestCompleteStep_2_0 coreTestStatusDefTestComplete)
			{
				// Must match instance 19 in the getter.
				const uint fapiID = 214;
				const uint instance = 19;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusDefTestComplete);
				return this;
            }
            /// <summary>
			/// Read the default core test pass
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusDefTestPass()
            {
				// Default core test pass is at instance 146, although default complete is at 19.
				const uint fapiID = 214;
				const uint instance = 146;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write default core test pass. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusDefTestPass">Step type: CoreTestStatusDefTestPassStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusDefTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestPassStep_2_0 coreTestStatusDefTestPass)
			{
				// Same instance 146 as the getter.
				const uint fapiID = 214;
				const uint instance = 146;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusDefTestPass);
				return this;
            }
            /// <summary>
			/// Read the core test IC retrimmed
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusIcRetrimmed()
            {
				// Core test IC retrimmed is at instance 147.
				const uint fapiID = 214;
				const uint instance = 147;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write core test IC retrimmed. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusIcRetrimmed">Step type: CoreTestStatusIcRetrimmedStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusIcRetrimmed(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusIcRetrimmedStep_2_0 coreTestStatusIcRetrimmed)
			{
				// Must match instance 147 in the getter.
				const uint fapiID = 214;
				const uint instance = 147;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusIcRetrimmed);
				return this;
            }
            /// <summary>
			/// Read the last core test pass
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusLastTestPass()
            {
				// Last core test pass is at instance 20.
				const uint fapiID = 214;
				const uint instance = 20;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write last core test pass. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusLastTestPass">Step type: CoreTestStatusLastTestPassStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusLastTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusLastTestPassStep_2_0 coreTestStatusLastTestPass)
			{
				// Same instance 20 as the getter.
				const uint fapiID = 214;
				const uint instance = 20;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusLastTestPass);
				return this;
            }
            /// <summary>
			/// Read the core test mau calibration OK
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusMauCalOk()
            {
				// The mau calibration OK flag is at instance 148.
				const uint fapiID = 214;
				const uint instance = 148;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write core test mau calibration OK. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusMauCalOk">Step type: CoreTestStatusMauCalOkStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusMauCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusMauCalOkStep_2_0 coreTestStatusMauCalOk)
			{
				// Must match instance 148 in the getter.
				const uint fapiID = 214;
				const uint instance = 148;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusMauCalOk);
				return this;
            }
            /// <summary>
			/// Read the core test retest bit
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusRetest()
            {
				// Core test retest is at instance 149. It is a different parameter from the output
				// test retest at 44.
				const uint fapiID = 214;
				const uint instance = 149;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write core test retest bit. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusRetest">Step type: CoreTestStatusRetestStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusRetest(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusRetestStep_2_0 coreTestStatusRetest)
			{
				// Same instance 149 as the getter.
				const uint fapiID = 214;
				const uint instance = 149;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusRetest);
				return this;
            }
            /// <summary>
			/// Read the flag indicating a non-default qa test complete (qa ne def tc)
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusTestNotDefault()
            {
				// The non-default test complete flag is at instance 150.
				const uint fapiID = 214;
				const uint instance = 150;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write flag indicating a non-default qa test complete (qa ne def tc). See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusTestNotDefault">Step type: CoreTestStatusTestNotDefaultStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusTestNotDefault(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusTestNotDefaultStep_2_0 coreTestStatusTestNotDefault)
			{
				// Must match instance 150 in the getter.
				const uint fapiID = 214;
				const uint instance = 150;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusTestNotDefault);
				return this;
            }
            /// <summary>
			/// Read the core test unfinished
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetCoreTestStatusTestUnfinished()
            {
				// Core test unfinished is at instance 151, the last of the core status run.
				const uint fapiID = 214;
				const uint instance = 151;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write core test unfinished. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="coreTestStatusTestUnfinished">Step type: CoreTestStatusTestUnfinishedStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetCoreTestStatusTestUnfinished(FapiAccessLayer.ProductFapiConfiguration.QaParameters.CoreTestStatusTestUnfinishedStep_2_0 coreTestStatusTestUnfinished)
			{
				// Same instance 151 as the getter.
				const uint fapiID = 214;
				const uint instance = 151;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, coreTestStatusTestUnfinished);
				return this;
            }
            /// <summary>
			/// Read the duration of last repair.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetDurationLastRepair()
            {
				// The last repair duration is at instance 152 with parameterID 24, shared with
				// both of its setters.
				const uint fapiID = 214;
				const uint instance = 152;
				const uint parameterID = 24;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write duration of last repair. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="durationLastRepair">Value of ufix&lt;24,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetDurationLastRepair(double durationLastRepair)
			{
				// Must match instance 152 in the getter.
				const uint fapiID = 214;
				const uint instance = 152;
				const uint parameterID = 24;
                // Unsigned 24-bit format: if read with no fractional bits, it holds 0 to
                // 16,777,215. No unit is stated in this code, so callers must agree on one before
                // comparing the last and previous durations.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), durationLastRepair);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write duration of last repair. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="durationLastRepair">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawDurationLastRepair(uint durationLastRepair)
			{
				const uint fapiID = 214;
				const uint instance = 152;
				const uint parameterID = 24;
                // The raw uint can exceed the 16,777,215 ceiling of the 24-bit format, because
                // this overload passes no NumberParameter. The value goes to the same instance 152
                // as the formatted setter.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, durationLastRepair);
				return this;
			}
            /// <summary>
			/// Read the cumulative duration of all repairs before last repair.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetDurationPrevRepair()
            {
				// The cumulative earlier repairs are at instance 153; the last repair alone is at
				// 152.
				const uint fapiID = 214;
				const uint instance = 153;
				const uint parameterID = 24;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write cumulative duration of all repairs before last repair. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="durationPrevRepair">Value of ufix&lt;24,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetDurationPrevRepair(double durationPrevRepair)
			{
				// Must match instance 153 in the getter.
				const uint fapiID = 214;
				const uint instance = 153;
				const uint parameterID = 24;
                // Same 24-bit format and parameterID 24 as the last-repair duration, but at
                // instance 153. Swapping 152 and 153 would silently exchange the last repair with
                // the cumulative earlier repairs.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), durationPrevRepair);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write cumulative duration of all repairs before last repair. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="durationPrevRepair">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawDurationPrevRepair(uint durationPrevRepair)
			{
				// Same instance and parameter as SetDurationPrevRepair.
				const uint fapiID = 214;
				const uint instance = 153;
				const uint parameterID = 24;
                // The raw write to instance 153 bypasses the ufix<24,0> format, so any uint value
                // is queued as given.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, durationPrevRepair);
				return this;
			}
            /// <summary>
			/// Read the idenditification of the subject who repaired a failed repair (ic_ne_0 or yellow wire) in tonic test or output test.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFailIcStatus()
            {
				// FailIcStatus is at instance 6 with parameterID 4, next to chipset upgradability
				// at 5.
				const uint fapiID = 214;
				const uint instance = 6;
				const uint parameterID = 4;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write idenditification of the subject who repaired a failed repair (ic_ne_0 or yellow wire) in tonic test or output test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="failIcStatus">Value of ufix&lt;4,0&gt; to be written, in protocol's native type.</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFailIcStatus(double failIcStatus)
			{
				// Must match instance 6 in the getter.
				const uint fapiID = 214;
				const uint instance = 6;
				const uint parameterID = 4;
                // A 4-bit unsigned format gives 0 to 15 when there is no fraction. parameterID 4
                // matches that width, as the other formatted pairs in this class do.
                RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), failIcStatus);
				return this;
			}
			/// <summary>
            /// Creates a new write information request, which can be used to write idenditification of the subject who repaired a failed repair (ic_ne_0 or yellow wire) in tonic test or output test. Use FAPI ID 0 to set write this parameter, using raw 32-bit unsigned int storage value for providing any value to the parameter. See the "If parameter exists" section for details about all posibble raw parameter values, that can be used.
            /// </summary>
            /// <param name="failIcStatus">Raw 32-bit value to be written to raw memory of the fitting, can be any 32-bit unsigned integer value.</param>
            /// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 SetRawFailIcStatus(uint failIcStatus)
			{
				// Same address as SetFailIcStatus.
				const uint fapiID = 214;
				const uint instance = 6;
				const uint parameterID = 4;
                // The raw uint is queued to instance 6 unchanged, so it is not limited to the 0 to
                // 15 range of the formatted setter.
                RequestBuilder.WriteRawScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, failIcStatus);
				return this;
			}
            /// <summary>
			/// Read the state of the output test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailAudio()
            {
				// This method shares its description with GetAmplFailAudio but reads instance 88,
				// not 57. For the test names found in both groups here, the final instance is the
				// amplifier one plus 31 (57 to 88, 50 to 81, 49 to 80). Battery, Fog, Masl and
				// Ospl have no amplifier counterpart, so set each instance explicitly rather than
				// deriving it.
				const uint fapiID = 214;
				const uint instance = 88;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the output test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailAudio">Step type: FinalFailAudioStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailAudio(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailAudioStep_2_0 finalFailAudio)
			{
				// Must use the final-test instance 88, not the amplifier instance 57, even though
				// the description is the same.
				const uint fapiID = 214;
				const uint instance = 88;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailAudio);
				return this;
            }
            /// <summary>
			/// Read the state of the battery test to decide if the final test is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailBattery()
            {
				// The battery test is at instance 94 and has no amplifier-fail counterpart in this
				// class.
				const uint fapiID = 214;
				const uint instance = 94;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the battery test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailBattery">Step type: FinalFailBatteryStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailBattery(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailBatteryStep_2_0 finalFailBattery)
			{
				// Same instance 94 as GetFinalFailBattery.
				const uint fapiID = 214;
				const uint instance = 94;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailBattery);
				return this;
            }
            /// <summary>
			/// Read the state of the calibration test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailCalib()
            {
				const uint fapiID = 214;
				const uint instance = 81;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the calibration test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailCalib">Step type: FinalFailCalibStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailCalib(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailCalibStep_2_0 finalFailCalib)
			{
				// Must use instance 81, not the amplifier calibration instance 50.
				const uint fapiID = 214;
				const uint instance = 81;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailCalib);
				return this;
            }
            /// <summary>
			/// Read the state of the current test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailCurrent()
            {
				// Final current test is at instance 84; the amplifier current test is at 53.
				const uint fapiID = 214;
				const uint instance = 84;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the current test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailCurrent">Step type: FinalFailCurrentStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailCurrent(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailCurrentStep_2_0 finalFailCurrent)
			{
				// Same instance 84 as the getter.
				const uint fapiID = 214;
				const uint instance = 84;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailCurrent);
				return this;
            }
            /// <summary>
			/// Read the state of the fog test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailFog()
            {
				// The fog test is at instance 78, the lowest of the final-fail group.
				const uint fapiID = 214;
				const uint instance = 78;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the fog test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailFog">Step type: FinalFailFogStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailFog(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailFogStep_2_0 finalFailFog)
			{
				// Must match instance 78 in the getter.
				const uint fapiID = 214;
				const uint instance = 78;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailFog);
				return this;
            }
            /// <summary>
			/// Read the state of the masl test to decide if the final test is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailMasl()
            {
				// The masl test is at instance 82 and has no amplifier counterpart here.
				const uint fapiID = 214;
				const uint instance = 82;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the masl test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailMasl">Step type: FinalFailMaslStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailMasl(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMaslStep_2_0 finalFailMasl)
			{
				// Same instance 82 as the getter.
				const uint fapiID = 214;
				const uint instance = 82;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailMasl);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailMic()
            {
				const uint fapiID = 214;
				const uint instance = 80;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailMic">Step type: FinalFailMicStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailMic(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMicStep_2_0 finalFailMic)
			{
				// Must use instance 80, not the amplifier microphone instance 49.
				const uint fapiID = 214;
				const uint instance = 80;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailMic);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone 3 test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailMic3()
            {
				// Final microphone 3 is at instance 87; the amplifier one is at 56.
				const uint fapiID = 214;
				const uint instance = 87;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone 3 test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailMic3">Step type: FinalFailMic3Step_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailMic3(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMic3Step_2_0 finalFailMic3)
			{
				// Same instance 87 as the getter.
				const uint fapiID = 214;
				const uint instance = 87;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailMic3);
				return this;
            }
            /// <summary>
			/// Read the state of the microphone directionality test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailMicdir()
            {
				const uint fapiID = 214;
				const uint instance = 90;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the microphone directionality test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailMicdir">Step type: FinalFailMicdirStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailMicdir(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailMicdirStep_2_0 finalFailMicdir)
			{
				// Must use instance 90, not the amplifier directionality instance 59.
				const uint fapiID = 214;
				const uint instance = 90;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailMicdir);
				return this;
            }
            /// <summary>
			/// Read the state of the noise test to decide if the audio is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailNoise()
            {
				// Final noise is at instance 79; amplifier noise is at 48.
				const uint fapiID = 214;
				const uint instance = 79;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
			/// <summary>
			/// Creates a new write information request, which can be used to write state of the noise test. See the "If parameter exists" section for details about all posibble parameter values, that can be used.
			/// </summary>
			/// <param name="finalFailNoise">Step type: FinalFailNoiseStep_2_0</param>
			/// <returns>Service self, which allows command chaining.</returns>
			public virtual QaParameters.Communication_2_0 SetFinalFailNoise(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalFailNoiseStep_2_0 finalFailNoise)
			{
				// Same instance 79 as the getter.
				const uint fapiID = 214;
				const uint instance = 79;
				const uint parameterID = 1;
				RequestBuilder.WriteScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput, finalFailNoise);
				return this;
            }
            /// <summary>
			/// Read the state of the OSPL test to decide if the final test is failed.
            /// </summary>
			
			/// <returns>Service self, which allows command chaining.</returns>
            public virtual QaParameters.Communication_2_0 GetFinalFailOspl()
            {
				// The OSPL test is at instance 95, the highest final-fail instance used in this
				// class.
				const uint fapiID = 214;
				const uint instance = 95;
				const uint parameterID = 1;
                RequestBuilder.ReadScalar(fapiID, instance, parameterID, FapiParameterType.ClientInput);

				return this;
			}
        }
    }
}
