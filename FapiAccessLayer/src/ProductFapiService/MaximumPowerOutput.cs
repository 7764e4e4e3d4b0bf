using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Maximum Power Output is a FAPI-Service to provide an output signal with
    /// limited level. It contains methods to limit the hearing instrument's
    /// output in several ways: Broadband effect, channel-dependent effects and
    /// an activation of an internal MPO-Limiter without delay. Furthermore, it
    /// is possible to identify the function and adjust some internal parameters.
    /// </summary>
    /// <seealso cref="FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput" />
    public class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
    {
        
        
        /// <summary>
        /// Name, ID and version of the service "MaximumPowerOutput".
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("MaximumPowerOutput", 4, new Version(2, 1));

        

        /// <summary>
        /// Parameter IDs of the service "Maximum Power Output" version 1.3.
        /// </summary>
        public static class Parameters_1_3
        {
            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcCompressionConcept" parameter.
            /// </summary>
            public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcCompressionConcept"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoEnabled = new FapiParameter(new NumericFapiParameterID(4, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoLowfreqFrequency" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqFrequency = new FapiParameter(new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqFrequency"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoLowfreqThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqThreshold = new FapiParameter(new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoReserve" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoReserve"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpo" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpo = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpo"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpoMode" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoMode"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpoThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoThreshold = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BypassMpoToMeasureSafetyLimiter" parameter.
            /// </summary>
            public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BypassMpoToMeasureSafetyLimiter"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpo" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpo = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpo"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLevelCcEnable" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLevelCcEnable = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLevelCcEnable"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet1" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet1"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet2" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet2"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet3" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet3"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet4" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet4"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoOffset" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoOffset = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoOffset"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoThresholds" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoThresholds = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoThresholds"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ConfiguredAgcoReserve" parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredAgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredAgcoReserve"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ConfiguredMpoCrossoverFrequencies" parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredMpoCrossoverFrequencies"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "LowFrequencySplitbandFilterFrequency" parameter.
            /// </summary>
            public static readonly FapiParameter LowFrequencySplitbandFilterFrequency = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencySplitbandFilterFrequency"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "LowFrequencyThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter LowFrequencyThreshold = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencyThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputEnabled = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputLevelCompressionConceptEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputLevelCompressionConceptEnabled = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputLevelCompressionConceptEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputOffset" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputOffset = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputOffset"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MpoThresholdsForSafetyLimiter" parameter.
            /// </summary>
            public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MpoThresholdsForSafetyLimiter"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MpoType" parameter.
            /// </summary>
            public static readonly FapiParameter MpoType = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "MpoType"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "PeakClippingEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter PeakClippingEnabled = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "PeakClippingEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "UsedNumberOfLogicalMpoChannels" parameter.
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "UsedNumberOfLogicalMpoChannels"));
        }

        /// <summary>
        /// FAPI communication for "Maximum Power Output" version 1.3.
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "1.3", IsReleased = true)]
        public class Communication_1_3 : FapiCommunication
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Communication_1_3"/> class.
            /// </summary>
            /// <param name="fapiRequestBuilder">The FAPI request builder.</param>
            public Communication_1_3(IFapiRequestBuilder fapiRequestBuilder) 
                :base (fapiRequestBuilder)
            {

            }

            /// <summary>Gets the method behind the parameter AgcCompressionConcept with the set of allowed steps AgcCompressionConceptStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetAgcCompressionConcept(System.Int32 program)
            {
                // Every call in this class passes 4 first, the service ID also given in the
                // ImplementsService attribute. The second number is the parameter number. It is
                // unique only together with the FapiParameterType: ClientInput 0 is
                // AgcCompressionConcept, and ClientOutput 0 is MpoThresholdsForSafetyLimiter. The
                // third argument, 3, recurs in the write at 215, and Communication_2_1 uses 2 for
                // this parameter.
                RequestBuilder.ReadScalar(4, 0, 3, FapiParameterType.ClientInput, program);
                
                // The method does nothing beyond the builder call. Returning this lets a caller
                // chain several reads and writes onto the one RequestBuilder handed to the
                // constructor.
                return this;
            }


            /// <summary>Sets the method behind the parameter AgcCompressionConcept with the set of allowed steps AgcCompressionConceptStep_1_3.</summary>
            /// <param name="agcCompressionConcept">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 SetAgcCompressionConcept(ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3 agcCompressionConcept, System.Int32 program)
            {
                // In writes, program comes before the value, while reads end with program. The
                // parameter type allows only AgcCompressionConceptStep_1_3 values. A step of
                // another version's type cannot be passed here.
                RequestBuilder.WriteScalar(4, 0, 3, FapiParameterType.ClientInput, program, agcCompressionConcept);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetAgcoEnabled(System.Int32 program)
            {
                // ClientOutput parameters in this class have getters only; none of them has a Set
                // method. ClientOutput 11 is AgcoEnabled, while ProductInput 11 (271) is
                // AgcoLowfreqThreshold. Communication_2_1 reads AgcoEnabled from ClientOutput 4.
                RequestBuilder.ReadScalar(4, 11, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_3.</summary>
            public virtual Communication_1_3 GetAgcoLowfreqFrequency()
            {
                // ProductInput parameters in this class never take a program argument, and each
                // has a setter. The 4 after the third argument is the vector length. The element
                // overloads at 243 and 262 repeat the same 4 after vectorID, so a new length has
                // to be entered in all three places.
                RequestBuilder.ReadVector(4, 12, 2, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetAgcoLowfreqFrequency(uint vectorID)
            {
                // vectorID is unsigned, so a negative index cannot reach the builder. The index
                // comes before the length 4, which has to equal the 4 at 234.
                RequestBuilder.ReadVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_3</summary>
            /// <param name="agcoLowfreqFrequency">the values that should be written</param>
            public virtual Communication_1_3 SetAgcoLowfreqFrequency(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3> agcoLowfreqFrequency)
            {
                // A whole-vector write passes no length, unlike the element write at 262. The
                // elements are taken from agcoLowfreqFrequency as given.
                RequestBuilder.WriteVector(4, 12, 2, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoLowfreqFrequency">the values that should be written</param>
            public virtual Communication_1_3 SetAgcoLowfreqFrequency(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3 agcoLowfreqFrequency)
            {
                // Uses the same parameter number, type, third argument and length as the reads at
                // 234 and 243. Only the index and the value are added.
                RequestBuilder.WriteVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_3.</summary>
            public virtual Communication_1_3 GetAgcoLowfreqThreshold()
            {
                // ProductInput 11, third argument 3, length 4. The length is the same as
                // AgcoLowfreqFrequency at 234. ClientOutput 11 is the unrelated AgcoEnabled.
                RequestBuilder.ReadVector(4, 11, 3, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetAgcoLowfreqThreshold(uint vectorID)
            {
                // The index comes first, then the length 4 shared with 271 and 299.
                RequestBuilder.ReadVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_3</summary>
            /// <param name="agcoLowfreqThreshold">the values that should be written</param>
            public virtual Communication_1_3 SetAgcoLowfreqThreshold(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3> agcoLowfreqThreshold)
            {
                // Whole-vector write of ProductInput 11; as at 252, no length is passed.
                RequestBuilder.WriteVector(4, 11, 3, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoLowfreqThreshold">the values that should be written</param>
            public virtual Communication_1_3 SetAgcoLowfreqThreshold(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3 agcoLowfreqThreshold)
            {
                // Keep 11, 3 and 4 equal to the reads at 271 and 280.
                RequestBuilder.WriteVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoReserve with the set of allowed steps AgcoReserveStep_1_3.</summary>
            public virtual Communication_1_3 GetAgcoReserve()
            {
                // The third argument and the length are both 2 here. In ReadVector the third
                // argument comes first and the length second. In the element overloads at 317 and
                // 336, the 2 after vectorID is therefore the length. Changing one of the two
                // numbers means telling them apart by position.
                RequestBuilder.ReadVector(4, 13, 2, 2, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoReserve with the set of allowed steps AgcoReserveStep_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetAgcoReserve(uint vectorID)
            {
                // The index comes first, then the length 2. The 2 before vectorID is the third
                // argument, not the length.
                RequestBuilder.ReadVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoReserve with the set of allowed steps AgcoReserveStep_1_3</summary>
            /// <param name="agcoReserve">the values that should be written</param>
            public virtual Communication_1_3 SetAgcoReserve(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3> agcoReserve)
            {
                // ProductInput 13 is used only by AgcoReserve. There is no program argument, as
                // for every ProductInput parameter.
                RequestBuilder.WriteVector(4, 13, 2, FapiParameterType.ProductInput, agcoReserve);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoReserve with the set of allowed steps AgcoReserveStep_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoReserve">the values that should be written</param>
            public virtual Communication_1_3 SetAgcoReserve(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3 agcoReserve)
            {
                // The 13, 2 and 2 here must stay equal to those at 308 and 317, in the same order.
                RequestBuilder.WriteVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpo with the set of allowed steps BroadbandMpoStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetBroadbandMpo(System.Int32 program)
            {
                // ClientInput 3 is BroadbandMpo with third argument 4. ClientOutput 3 is
                // BroadbandMpoThreshold with third argument 3 (386). The two calls differ only in
                // the type and the third argument, so both have to be checked when either changes.
                RequestBuilder.ReadScalar(4, 3, 4, FapiParameterType.ClientInput, program);
                
                return this;
            }


            /// <summary>Sets the parameter BroadbandMpo with the set of allowed steps BroadbandMpoStep_1_3.</summary>
            /// <param name="broadbandMpo">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 SetBroadbandMpo(ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3 broadbandMpo, System.Int32 program)
            {
                // Program-dependent writes put program before the step value. The number 3 and
                // third argument 4 are the same as at 346.
                RequestBuilder.WriteScalar(4, 3, 4, FapiParameterType.ClientInput, program, broadbandMpo);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpoMode with the set of allowed steps BroadbandMpoModeStep_1_3.</summary>
            public virtual Communication_1_3 GetBroadbandMpoMode()
            {
                // BroadbandMpoMode is ProductInput 4 and not per program. ClientOutput 4 in this
                // class is MaximumPowerOutputEnabled (710).
                RequestBuilder.ReadScalar(4, 4, 2, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter BroadbandMpoMode with the set of allowed steps BroadbandMpoModeStep_1_3.</summary>
            /// <param name="broadbandMpoMode">the step that should be written</param>
            public virtual Communication_1_3 SetBroadbandMpoMode(ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3 broadbandMpoMode)
            {
                // Same ProductInput 4 and third argument 2 as the read at 366.
                RequestBuilder.WriteScalar(4, 4, 2, FapiParameterType.ProductInput, broadbandMpoMode);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpoThreshold with the set of allowed steps BroadbandMpoThresholdStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetBroadbandMpoThreshold(System.Int32 program)
            {
                // ClientOutput 3 has no setter in this class. ClientInput 3 (346) is the
                // BroadbandMpo value with third argument 4.
                RequestBuilder.ReadScalar(4, 3, 3, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter BypassMpoToMeasureSafetyLimiter with the set of allowed steps YesNoStep.</summary>
            public virtual Communication_1_3 GetBypassMpoToMeasureSafetyLimiter()
            {
                // This parameter is ClientInput but takes no program, unlike
                // AgcCompressionConcept, BroadbandMpo and ChannelMpo. Whether a method takes a
                // program cannot be read from the type alone. The viewer follows this with a plain
                // ReadOnlyStepParameterAccessor at 957. Communication_2_1 uses ClientInput 1 for
                // it.
                RequestBuilder.ReadScalar(4, 14, 1, FapiParameterType.ClientInput);
                
                return this;
            }


            /// <summary>Sets the parameter BypassMpoToMeasureSafetyLimiter with the set of allowed steps YesNoStep.</summary>
            /// <param name="bypassMpoToMeasureSafetyLimiter">the step that should be written</param>
            public virtual Communication_1_3 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
            {
                // YesNoStep carries no version suffix and is used unchanged by all three
                // Communication classes. The number 14 and third argument 1 match 395.
                RequestBuilder.WriteScalar(4, 14, 1, FapiParameterType.ClientInput, bypassMpoToMeasureSafetyLimiter);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpo with the set of allowed steps ChannelMpoStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetChannelMpo(System.Int32 program)
            {
                // ChannelMpo is ClientInput 5 with third argument 6 and length 20. The thresholds
                // and attenuation vectors in this class have length 48 instead. ClientOutput 5 is
                // MaximumPowerOutputLevelCompressionConceptEnabled, a different parameter.
                RequestBuilder.ReadVector(4, 5, 6, 20, FapiParameterType.ClientInput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpo with the set of allowed steps ChannelMpoStep_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetChannelMpo(uint vectorID, System.Int32 program)
            {
                // The element read adds vectorID before the length 20 and keeps program last.
                RequestBuilder.ReadVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpo with the set of allowed steps ChannelMpoStep_1_3</summary>
            /// <param name="channelMpo">the values that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 SetChannelMpo(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3> channelMpo, System.Int32 program)
            {
                // Vector writes that take a program put program before the values, as scalar
                // writes do. No length is passed.
                RequestBuilder.WriteVector(4, 5, 6, FapiParameterType.ClientInput, program, channelMpo);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpo with the set of allowed steps ChannelMpoStep_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpo">the values that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 SetChannelMpo(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3 channelMpo, System.Int32 program)
            {
                // Argument order is index, length 20, type, program, value.
                RequestBuilder.WriteVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program, channelMpo);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLevelCcEnable with the set of allowed steps OnOffLowercaseStep.</summary>
            public virtual Communication_1_3 GetChannelMpoLevelCcEnable()
            {
                // ProductInput 1; ClientOutput 1 is UsedNumberOfLogicalMpoChannels (788).
                // Communication_2_1 has no ChannelMpoLevelCcEnable.
                RequestBuilder.ReadScalar(4, 1, 1, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter ChannelMpoLevelCcEnable with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="channelMpoLevelCcEnable">the step that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLevelCcEnable(OnOffLowercaseStep channelMpoLevelCcEnable)
            {
                // OnOffLowercaseStep, not the OnOffStep that Communication_1_5 uses for
                // ChannelMpoBroadbandEffectEnable.
                RequestBuilder.WriteScalar(4, 1, 1, FapiParameterType.ProductInput, channelMpoLevelCcEnable);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_3.</summary>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet1()
            {
                // Sets 1 to 4 are ProductInput 6, 7, 8 and 9 in that order. Each has third
                // argument 5 and length 48, so only the parameter number tells them apart.
                RequestBuilder.ReadVector(4, 6, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
            {
                // The index comes first, then the length 48.
                RequestBuilder.ReadVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_3</summary>
            /// <param name="channelMpoLowfreqAttenuationSet1">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet1(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3> channelMpoLowfreqAttenuationSet1)
            {
                // Whole vector of Set1, ProductInput 6; no length is passed.
                RequestBuilder.WriteVector(4, 6, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet1">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3 channelMpoLowfreqAttenuationSet1)
            {
                // Uses 6, 5 and 48, as at 474 and 483.
                RequestBuilder.WriteVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_3.</summary>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet2()
            {
                // Set2 is ProductInput 7; ClientOutput 7 is LowFrequencySplitbandFilterFrequency
                // (690).
                RequestBuilder.ReadVector(4, 7, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
            {
                // Same 7, 5 and 48 as at 511, with the index before the length.
                RequestBuilder.ReadVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_3</summary>
            /// <param name="channelMpoLowfreqAttenuationSet2">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet2(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3> channelMpoLowfreqAttenuationSet2)
            {
                // Whole-vector write of Set2; no length is passed.
                RequestBuilder.WriteVector(4, 7, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet2">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3 channelMpoLowfreqAttenuationSet2)
            {
                // Keep 7, 5 and 48 equal to 511.
                RequestBuilder.WriteVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_3.</summary>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet3()
            {
                // Set3 is ProductInput 8. ClientOutput 8 is ChannelMpoThresholds (642), which also
                // has length 48 but third argument 6.
                RequestBuilder.ReadVector(4, 8, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_3</summary>
            /// <param name="channelMpoLowfreqAttenuationSet3">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet3(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3> channelMpoLowfreqAttenuationSet3)
            {
                // Whole-vector write of Set3; no length is passed.
                RequestBuilder.WriteVector(4, 8, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet3">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3 channelMpoLowfreqAttenuationSet3)
            {
                // Keep 8, 5 and 48 equal to 548.
                RequestBuilder.WriteVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_3.</summary>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet4()
            {
                // Set4 is ProductInput 9; ClientOutput 9 is LowFrequencyThreshold (700).
                RequestBuilder.ReadVector(4, 9, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_3</summary>
            /// <param name="channelMpoLowfreqAttenuationSet4">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet4(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3> channelMpoLowfreqAttenuationSet4)
            {
                // Whole-vector write of Set4; no length is passed.
                RequestBuilder.WriteVector(4, 9, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_3</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet4">the values that should be written</param>
            public virtual Communication_1_3 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3 channelMpoLowfreqAttenuationSet4)
            {
                // Keep 9, 5 and 48 equal to 585.
                RequestBuilder.WriteVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoOffset with the set of allowed steps ChannelMpoOffsetStep_1_3.</summary>
            public virtual Communication_1_3 GetChannelMpoOffset()
            {
                // ChannelMpoOffset is a ProductInput 10 scalar with third argument 6. ClientOutput
                // 10 is PeakClippingEnabled (779) with third argument 1.
                RequestBuilder.ReadScalar(4, 10, 6, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter ChannelMpoOffset with the set of allowed steps ChannelMpoOffsetStep_1_3.</summary>
            /// <param name="channelMpoOffset">the step that should be written</param>
            public virtual Communication_1_3 SetChannelMpoOffset(ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3 channelMpoOffset)
            {
                // Same 10 and 6 as 622; no program, as for all ProductInput parameters.
                RequestBuilder.WriteScalar(4, 10, 6, FapiParameterType.ProductInput, channelMpoOffset);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoThresholds with the set of allowed steps ChannelMpoThresholdsStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetChannelMpoThresholds(System.Int32 program)
            {
                // ChannelMpoThresholds has length 48 and third argument 6, while ChannelMpo,
                // written at 435, has length 20. ClientOutput 8 is this vector; ProductInput 8 is
                // ChannelMpoLowfreqAttenuationSet3 at 548, which has the same length but third
                // argument 5.
                RequestBuilder.ReadVector(4, 8, 6, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoThresholds with the set of allowed steps ChannelMpoThresholdsStep_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetChannelMpoThresholds(uint vectorID, System.Int32 program)
            {
                // Argument order is index, length 48, type, program.
                RequestBuilder.ReadVectorElement(4, 8, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter ConfiguredAgcoReserve with the set of allowed steps ConfiguredAgcoReserveStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetConfiguredAgcoReserve(System.Int32 program)
            {
                // ClientOutput 12 here and in Communication_1_5; Communication_2_1 reads this
                // parameter from ClientOutput 5. ProductInput 12 (234) is AgcoLowfreqFrequency.
                RequestBuilder.ReadScalar(4, 12, 2, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter ConfiguredMpoCrossoverFrequencies with the set of allowed steps undefined.</summary>
            public virtual Communication_1_3 GetConfiguredMpoCrossoverFrequencies()
            {
                // This is one of only two ClientOutput reads without a program; the other is at
                // 788. The parameter has no step type, which is why the summary says "undefined".
                // The viewer reads it as numbers in format "ufix<1,0>" at 967, whose width 1
                // matches the third argument here. The length is 48.
                RequestBuilder.ReadVector(4, 2, 1, 48, FapiParameterType.ClientOutput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ConfiguredMpoCrossoverFrequencies with the set of allowed steps undefined.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_3 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
            {
                // The index comes first, then 48; there is no program, as at 671.
                RequestBuilder.ReadVectorElement(4, 2, 1, vectorID, 48, FapiParameterType.ClientOutput);
                
                return this;
            }


            /// <summary>Gets the parameter LowFrequencySplitbandFilterFrequency with the set of allowed steps LowFrequencySplitbandFilterFrequencyStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetLowFrequencySplitbandFilterFrequency(System.Int32 program)
            {
                // ClientOutput 7, third argument 2, per program.
                RequestBuilder.ReadScalar(4, 7, 2, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter LowFrequencyThreshold with the set of allowed steps LowFrequencyThresholdStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetLowFrequencyThreshold(System.Int32 program)
            {
                // ClientOutput 9, third argument 3, per program.
                RequestBuilder.ReadScalar(4, 9, 3, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetMaximumPowerOutputEnabled(System.Int32 program)
            {
                // ClientOutput 4 is MaximumPowerOutputEnabled only in Communication_1_3 and
                // Communication_1_5. Communication_2_1 uses ClientOutput 4 for AgcoEnabled and has
                // no getter for this parameter. The ID is meaningful only together with the class
                // it is used in.
                RequestBuilder.ReadScalar(4, 4, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputLevelCompressionConceptEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetMaximumPowerOutputLevelCompressionConceptEnabled(System.Int32 program)
            {
                // ClientOutput 5 is MaximumPowerOutputLevelCompressionConceptEnabled here. In
                // Communication_2_1 the same ID is ConfiguredAgcoReserve, and this parameter has
                // no getter there. The third argument is 1, as for the other on/off parameters
                // read with OnOffLowercaseStep.
                RequestBuilder.ReadScalar(4, 5, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputOffset with the set of allowed steps MaximumPowerOutputOffsetStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetMaximumPowerOutputOffset(System.Int32 program)
            {
                // ClientOutput 6, third argument 6. ProductInput 6 (474) is
                // ChannelMpoLowfreqAttenuationSet1.
                RequestBuilder.ReadScalar(4, 6, 6, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MpoThresholdsForSafetyLimiter with the set of allowed steps MpoThresholdsForSafetyLimiterStep_1_3.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetMpoThresholdsForSafetyLimiter(System.Int32 program)
            {
                // ClientOutput 0, third argument 6, length 48. ClientInput 0 (204) is
                // AgcCompressionConcept.
                RequestBuilder.ReadVector(4, 0, 6, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector MpoThresholdsForSafetyLimiter with the set of allowed steps MpoThresholdsForSafetyLimiterStep_1_3.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetMpoThresholdsForSafetyLimiter(uint vectorID, System.Int32 program)
            {
                // Argument order is index, length 48, type, program.
                RequestBuilder.ReadVectorElement(4, 0, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MpoType with the set of allowed steps MpoTypeStep_1_3.</summary>
            public virtual Communication_1_3 GetMpoType()
            {
                // ClientInput 2 with no program. ClientOutput 2 (671) is
                // ConfiguredMpoCrossoverFrequencies.
                RequestBuilder.ReadScalar(4, 2, 2, FapiParameterType.ClientInput);
                
                return this;
            }


            /// <summary>Sets the parameter MpoType with the set of allowed steps MpoTypeStep_1_3.</summary>
            /// <param name="mpoType">the step that should be written</param>
            public virtual Communication_1_3 SetMpoType(ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3 mpoType)
            {
                // Same 2 and 2 as 759. The value type MpoTypeStep_1_3 restricts writes to this
                // version's steps.
                RequestBuilder.WriteScalar(4, 2, 2, FapiParameterType.ClientInput, mpoType);
                
                return this;
            }


            /// <summary>Gets the parameter PeakClippingEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_3 GetPeakClippingEnabled(System.Int32 program)
            {
                // ClientOutput 10, third argument 1, per program. ProductInput 10 is
                // ChannelMpoOffset (622).
                RequestBuilder.ReadScalar(4, 10, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter UsedNumberOfLogicalMpoChannels.</summary>
            public virtual Communication_1_3 GetUsedNumberOfLogicalMpoChannels()
            {
                // The third argument, 5, is the same number as the width in "ufix<5,0>", the
                // format the viewer gives this parameter at 976. This ClientOutput read takes no
                // program. The viewer also uses a plain number accessor for it rather than a
                // program-dependent one.
                RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
                
                return this;
            }

            
        }

        /// <summary>
        /// A in-memory representation of the current configuration for service "Maximum Power Output" version 1.3
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "1.3", IsReleased = true)]
        public class SettingViewer_1_3 : FapiSettingViewer
        {
            /// <summary>
            /// Gets the accessor for parameter "AgcCompressionConcept".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3> AgcCompressionConcept { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoLowfreqFrequency".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3> AgcoLowfreqFrequency { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoLowfreqThreshold".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3> AgcoLowfreqThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoReserve".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3> AgcoReserve { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpo".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3> BroadbandMpo { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpoMode".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3> BroadbandMpoMode { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpoThreshold".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_3> BroadbandMpoThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "BypassMpoToMeasureSafetyLimiter".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpo".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3> ChannelMpo { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLevelCcEnable".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> ChannelMpoLevelCcEnable { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet1".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3> ChannelMpoLowfreqAttenuationSet1 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet2".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3> ChannelMpoLowfreqAttenuationSet2 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet3".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3> ChannelMpoLowfreqAttenuationSet3 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet4".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3> ChannelMpoLowfreqAttenuationSet4 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoOffset".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3> ChannelMpoOffset { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoThresholds".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_3> ChannelMpoThresholds { get; }

            /// <summary>
            /// Gets the accessor for parameter "ConfiguredAgcoReserve".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_3> ConfiguredAgcoReserve { get; }

            /// <summary>
            /// Gets the accessor for parameter "ConfiguredMpoCrossoverFrequencies".
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }

            /// <summary>
            /// Gets the accessor for parameter "LowFrequencySplitbandFilterFrequency".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_3> LowFrequencySplitbandFilterFrequency { get; }

            /// <summary>
            /// Gets the accessor for parameter "LowFrequencyThreshold".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_3> LowFrequencyThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputLevelCompressionConceptEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputLevelCompressionConceptEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputOffset".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_3> MaximumPowerOutputOffset { get; }

            /// <summary>
            /// Gets the accessor for parameter "MpoThresholdsForSafetyLimiter".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_3> MpoThresholdsForSafetyLimiter { get; }

            /// <summary>
            /// Gets the accessor for parameter "MpoType".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3> MpoType { get; }

            /// <summary>
            /// Gets the accessor for parameter "PeakClippingEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "UsedNumberOfLogicalMpoChannels".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_1_3"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The unknown step callback.</param>
            /// <param name="fapiRequest">The response to the service discovery.</param>
            public SettingViewer_1_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The base constructor takes fapiRequest first and unknownStepCallback second, the
                // reverse of this constructor's parameter order. All accessors read from the one
                // fapiRequest. Each is assigned once here behind a get-only property. The numeric
                // IDs are written out again rather than taken from Parameters_1_3, so they have to
                // be kept equal to that class and to Communication_1_3.
                AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_3.Steps), unknownStepCallback);
                // The accessor kind follows the matching Communication_1_3 method. A read that
                // takes a program gets a ProgramDependent accessor, a vector read gets a Vector
                // accessor, and a parameter with no step type gets a Number accessor.
                // GetAgcoEnabled takes a program, so this is program-dependent on ClientOutput 11,
                // as at 225.
                AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // A vector accessor without program, matching GetAgcoLowfreqFrequency at 234.
                // ProductInput 12 here is not ClientOutput 12 at 966.
                AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_3.Steps), unknownStepCallback);
                // ProductInput 11, not the ClientOutput 11 used for AgcoEnabled at 950.
                AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_3.Steps), unknownStepCallback);
                // ProductInput 13, a vector without program, as at 308.
                AgcoReserve = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_3.Steps), unknownStepCallback);
                // ClientInput 3 is BroadbandMpo; ClientOutput 3 at 956 is BroadbandMpoThreshold.
                BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_3.Steps), unknownStepCallback);
                // A plain step accessor, because GetBroadbandMpoMode (366) takes no program.
                BroadbandMpoMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_3.Steps), unknownStepCallback);
                BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_3.Steps), unknownStepCallback);
                // A plain step accessor even though the type is ClientInput, because
                // GetBypassMpoToMeasureSafetyLimiter (395) takes no program.
                BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 14, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // A program-dependent vector; Communication_1_3 gives it length 20.
                ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_3.Steps), unknownStepCallback);
                // ProductInput 1 here; ClientOutput 1 at 976 is UsedNumberOfLogicalMpoChannels.
                ChannelMpoLevelCcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ProductInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Attenuation Sets 1 to 4 on this and the next three lines are ProductInput 6 to
                // 9, in that order.
                ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_3.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_3.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_3.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_3.Steps), unknownStepCallback);
                // ProductInput 10; ClientOutput 10 at 975 is PeakClippingEnabled.
                ChannelMpoOffset = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_3.Steps), unknownStepCallback);
                // ClientOutput 8; ProductInput 8 at 962 is Set3.
                ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_3.Steps), unknownStepCallback);
                // ClientOutput 12, the 1.x number for ConfiguredAgcoReserve.
                ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_3.Steps), unknownStepCallback);
                // A number vector accessor with format "ufix<1,0>". The width 1 matches the third
                // argument at 671 and 680. Like 976, it gets no unknownStepCallback, since there
                // is no step set to match against. ClientOutput 2 here and ClientInput 2 at 974
                // are different parameters.
                ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<1,0>")));
                LowFrequencySplitbandFilterFrequency = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_3.Steps), unknownStepCallback);
                LowFrequencyThreshold = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_3.Steps), unknownStepCallback);
                // ClientOutput 4 is MaximumPowerOutputEnabled only in the 1.x numbering.
                MaximumPowerOutputEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ClientOutput 5 is this parameter only in the 1.x numbering.
                MaximumPowerOutputLevelCompressionConceptEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_3.Steps), unknownStepCallback);
                // ClientOutput 0; ClientInput 0 at 949 is AgcCompressionConcept.
                MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_3.Steps), unknownStepCallback);
                // A plain step accessor, as GetMpoType (759) takes no program.
                MpoType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_3.Steps), unknownStepCallback);
                PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // "ufix<5,0>" has width 5, the third argument of GetUsedNumberOfLogicalMpoChannels
                // at 788. No unknownStepCallback is passed, because a number accessor has no step
                // set. ClientOutput 1 here is this parameter, while ProductInput 1 at 959 is
                // ChannelMpoLevelCcEnable.
                UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NumberParameter("ufix<5,0>")));
            }
        }

        /// <summary>
        /// Parameter IDs of the service "Maximum Power Output" version 1.5.
        /// </summary>
        public static class Parameters_1_5
        {
            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcCompressionConcept" parameter.
            /// </summary>
            public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcCompressionConcept"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoEnabled = new FapiParameter(new NumericFapiParameterID(4, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoLowfreqFrequency" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqFrequency = new FapiParameter(new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqFrequency"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoLowfreqThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqThreshold = new FapiParameter(new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoReserve" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoReserve"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpo" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpo = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpo"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpoMode" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoMode"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpoThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoThreshold = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BypassMpoToMeasureSafetyLimiter" parameter.
            /// </summary>
            public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BypassMpoToMeasureSafetyLimiter"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpo" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpo = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpo"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoBroadbandEffectEnable" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoBroadbandEffectEnable = new FapiParameter(new NumericFapiParameterID(4, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoBroadbandEffectEnable"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLevelCcEnable" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLevelCcEnable = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLevelCcEnable"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet1" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet1 = new FapiParameter(new NumericFapiParameterID(4, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet1"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet2" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet2 = new FapiParameter(new NumericFapiParameterID(4, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet2"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet3" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet3 = new FapiParameter(new NumericFapiParameterID(4, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet3"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet4" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet4 = new FapiParameter(new NumericFapiParameterID(4, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet4"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet1" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet1"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet2" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet2"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet3" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet3"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet4" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet4"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoOffset" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoOffset = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoOffset"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoThresholds" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoThresholds = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoThresholds"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ConfiguredAgcoReserve" parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredAgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredAgcoReserve"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ConfiguredMpoCrossoverFrequencies" parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredMpoCrossoverFrequencies"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "LowFrequencySplitbandFilterFrequency" parameter.
            /// </summary>
            public static readonly FapiParameter LowFrequencySplitbandFilterFrequency = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencySplitbandFilterFrequency"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "LowFrequencyThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter LowFrequencyThreshold = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencyThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputEnabled = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputLevelCompressionConceptEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputLevelCompressionConceptEnabled = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputLevelCompressionConceptEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputOffset" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputOffset = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputOffset"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MpoThresholdsForSafetyLimiter" parameter.
            /// </summary>
            public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MpoThresholdsForSafetyLimiter"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MpoType" parameter.
            /// </summary>
            public static readonly FapiParameter MpoType = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "MpoType"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "PeakClippingEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter PeakClippingEnabled = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "PeakClippingEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "UsedNumberOfLogicalMpoChannels" parameter.
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "UsedNumberOfLogicalMpoChannels"));
        }

        /// <summary>
        /// FAPI communication for "Maximum Power Output" version 1.5.
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "1.5", IsReleased = true)]
        public class Communication_1_5 : FapiCommunication
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Communication_1_5"/> class.
            /// </summary>
            /// <param name="fapiRequestBuilder">The FAPI request builder.</param>
            public Communication_1_5(IFapiRequestBuilder fapiRequestBuilder) 
                :base (fapiRequestBuilder)
            {

            }

            /// <summary>Gets the method behind the parameter AgcCompressionConcept with the set of allowed steps AgcCompressionConceptStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetAgcCompressionConcept(System.Int32 program)
            {
                // This class uses the Communication_1_3 numbering for every parameter both
                // versions have, including third argument 3 here. It adds
                // ChannelMpoBroadbandEffectEnable (ClientInput 19) and
                // ChannelMpoLowfreqAttenuationOpenSet1 to 4 (ProductInput 15 to 18). Step types
                // carry the _1_5 suffix, so 1.3 steps do not fit these setters.
                RequestBuilder.ReadScalar(4, 0, 3, FapiParameterType.ClientInput, program);
                
                // Returns the same instance so calls chain on one request builder, as in
                // Communication_1_3.
                return this;
            }


            /// <summary>Sets the method behind the parameter AgcCompressionConcept with the set of allowed steps AgcCompressionConceptStep_1_5.</summary>
            /// <param name="agcCompressionConcept">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 SetAgcCompressionConcept(ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_5 agcCompressionConcept, System.Int32 program)
            {
                // Program comes before the value. Third argument 3 is the same as in 1.3.
                RequestBuilder.WriteScalar(4, 0, 3, FapiParameterType.ClientInput, program, agcCompressionConcept);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetAgcoEnabled(System.Int32 program)
            {
                // ClientOutput 11 as in 1.3, not the ClientOutput 4 of Communication_2_1.
                RequestBuilder.ReadScalar(4, 11, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_5.</summary>
            public virtual Communication_1_5 GetAgcoLowfreqFrequency()
            {
                // ProductInput 12, third argument 2, length 4, no program.
                RequestBuilder.ReadVector(4, 12, 2, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetAgcoLowfreqFrequency(uint vectorID)
            {
                // The index comes first, then the length 4 from 1201.
                RequestBuilder.ReadVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_5</summary>
            /// <param name="agcoLowfreqFrequency">the values that should be written</param>
            public virtual Communication_1_5 SetAgcoLowfreqFrequency(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_5> agcoLowfreqFrequency)
            {
                // Whole-vector write; no length is passed.
                RequestBuilder.WriteVector(4, 12, 2, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoLowfreqFrequency">the values that should be written</param>
            public virtual Communication_1_5 SetAgcoLowfreqFrequency(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_5 agcoLowfreqFrequency)
            {
                // Keep 12, 2 and 4 equal to 1201.
                RequestBuilder.WriteVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_5.</summary>
            public virtual Communication_1_5 GetAgcoLowfreqThreshold()
            {
                // ProductInput 11, third argument 3, length 4.
                RequestBuilder.ReadVector(4, 11, 3, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetAgcoLowfreqThreshold(uint vectorID)
            {
                // The index comes first, then 4.
                RequestBuilder.ReadVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_5</summary>
            /// <param name="agcoLowfreqThreshold">the values that should be written</param>
            public virtual Communication_1_5 SetAgcoLowfreqThreshold(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_5> agcoLowfreqThreshold)
            {
                // Whole-vector write; no length is passed.
                RequestBuilder.WriteVector(4, 11, 3, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoLowfreqThreshold">the values that should be written</param>
            public virtual Communication_1_5 SetAgcoLowfreqThreshold(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_5 agcoLowfreqThreshold)
            {
                // Keep 11, 3 and 4 equal to 1238.
                RequestBuilder.WriteVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoReserve with the set of allowed steps AgcoReserveStep_1_5.</summary>
            public virtual Communication_1_5 GetAgcoReserve()
            {
                // The third argument and length are both 2; the third argument comes first.
                RequestBuilder.ReadVector(4, 13, 2, 2, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoReserve with the set of allowed steps AgcoReserveStep_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetAgcoReserve(uint vectorID)
            {
                // The 2 after vectorID is the length.
                RequestBuilder.ReadVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoReserve with the set of allowed steps AgcoReserveStep_1_5</summary>
            /// <param name="agcoReserve">the values that should be written</param>
            public virtual Communication_1_5 SetAgcoReserve(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_5> agcoReserve)
            {
                // Whole-vector write of ProductInput 13.
                RequestBuilder.WriteVector(4, 13, 2, FapiParameterType.ProductInput, agcoReserve);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoReserve with the set of allowed steps AgcoReserveStep_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoReserve">the values that should be written</param>
            public virtual Communication_1_5 SetAgcoReserve(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_5 agcoReserve)
            {
                // Keep 13, 2 and 2 in this order, as at 1275.
                RequestBuilder.WriteVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpo with the set of allowed steps BroadbandMpoStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetBroadbandMpo(System.Int32 program)
            {
                // ClientInput 3, third argument 4; ClientOutput 3 (1353) has third argument 3.
                RequestBuilder.ReadScalar(4, 3, 4, FapiParameterType.ClientInput, program);
                
                return this;
            }


            /// <summary>Sets the parameter BroadbandMpo with the set of allowed steps BroadbandMpoStep_1_5.</summary>
            /// <param name="broadbandMpo">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 SetBroadbandMpo(ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_5 broadbandMpo, System.Int32 program)
            {
                // Program comes before the value.
                RequestBuilder.WriteScalar(4, 3, 4, FapiParameterType.ClientInput, program, broadbandMpo);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpoMode with the set of allowed steps BroadbandMpoModeStep_1_5.</summary>
            public virtual Communication_1_5 GetBroadbandMpoMode()
            {
                // ProductInput 4, not per program; ClientOutput 4 here is
                // MaximumPowerOutputEnabled (1846).
                RequestBuilder.ReadScalar(4, 4, 2, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter BroadbandMpoMode with the set of allowed steps BroadbandMpoModeStep_1_5.</summary>
            /// <param name="broadbandMpoMode">the step that should be written</param>
            public virtual Communication_1_5 SetBroadbandMpoMode(ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_5 broadbandMpoMode)
            {
                // Same 4 and 2 as 1333.
                RequestBuilder.WriteScalar(4, 4, 2, FapiParameterType.ProductInput, broadbandMpoMode);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpoThreshold with the set of allowed steps BroadbandMpoThresholdStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetBroadbandMpoThreshold(System.Int32 program)
            {
                // ClientOutput 3, read-only.
                RequestBuilder.ReadScalar(4, 3, 3, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter BypassMpoToMeasureSafetyLimiter with the set of allowed steps YesNoStep.</summary>
            public virtual Communication_1_5 GetBypassMpoToMeasureSafetyLimiter()
            {
                // ClientInput 14 with no program; Communication_2_1 uses ClientInput 1 for this
                // parameter.
                RequestBuilder.ReadScalar(4, 14, 1, FapiParameterType.ClientInput);
                
                return this;
            }


            /// <summary>Sets the parameter BypassMpoToMeasureSafetyLimiter with the set of allowed steps YesNoStep.</summary>
            /// <param name="bypassMpoToMeasureSafetyLimiter">the step that should be written</param>
            public virtual Communication_1_5 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
            {
                // Same 14 and 1 as 1362.
                RequestBuilder.WriteScalar(4, 14, 1, FapiParameterType.ClientInput, bypassMpoToMeasureSafetyLimiter);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpo with the set of allowed steps ChannelMpoStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetChannelMpo(System.Int32 program)
            {
                // ClientInput 5, third argument 6, length 20, per program.
                RequestBuilder.ReadVector(4, 5, 6, 20, FapiParameterType.ClientInput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpo with the set of allowed steps ChannelMpoStep_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetChannelMpo(uint vectorID, System.Int32 program)
            {
                // Argument order is index, length 20, type, program.
                RequestBuilder.ReadVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpo with the set of allowed steps ChannelMpoStep_1_5</summary>
            /// <param name="channelMpo">the values that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 SetChannelMpo(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_5> channelMpo, System.Int32 program)
            {
                // Program comes before the values; no length is passed.
                RequestBuilder.WriteVector(4, 5, 6, FapiParameterType.ClientInput, program, channelMpo);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpo with the set of allowed steps ChannelMpoStep_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpo">the values that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 SetChannelMpo(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_5 channelMpo, System.Int32 program)
            {
                // Argument order is index, 20, type, program, value.
                RequestBuilder.WriteVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program, channelMpo);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoBroadbandEffectEnable with the set of allowed steps OnOffStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetChannelMpoBroadbandEffectEnable(System.Int32 program)
            {
                // ChannelMpoBroadbandEffectEnable, ClientInput 19, exists only in this version. It
                // is read and written per program with third argument 1. It uses OnOffStep, while
                // every other switch in this file uses OnOffLowercaseStep. The viewer at 2120
                // passes OnOffStep.Steps to match.
                RequestBuilder.ReadScalar(4, 19, 1, FapiParameterType.ClientInput, program);
                
                return this;
            }


            /// <summary>Sets the parameter ChannelMpoBroadbandEffectEnable with the set of allowed steps OnOffStep.</summary>
            /// <param name="channelMpoBroadbandEffectEnable">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 SetChannelMpoBroadbandEffectEnable(OnOffStep channelMpoBroadbandEffectEnable, System.Int32 program)
            {
                // Program comes before the OnOffStep value, with the same 19 and 1 as 1423.
                RequestBuilder.WriteScalar(4, 19, 1, FapiParameterType.ClientInput, program, channelMpoBroadbandEffectEnable);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLevelCcEnable with the set of allowed steps OnOffLowercaseStep.</summary>
            public virtual Communication_1_5 GetChannelMpoLevelCcEnable()
            {
                // ProductInput 1; this parameter has no counterpart in Communication_2_1.
                RequestBuilder.ReadScalar(4, 1, 1, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter ChannelMpoLevelCcEnable with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="channelMpoLevelCcEnable">the step that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLevelCcEnable(OnOffLowercaseStep channelMpoLevelCcEnable)
            {
                // Same 1 and 1 as 1443.
                RequestBuilder.WriteScalar(4, 1, 1, FapiParameterType.ProductInput, channelMpoLevelCcEnable);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet1()
            {
                // OpenSets 1 to 4 are ProductInput 15 to 18 here, with third argument 5 and length
                // 48 like the plain Sets at 6 to 9.
                RequestBuilder.ReadVector(4, 15, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 15, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet1">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet1(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_1_5> channelMpoLowfreqAttenuationOpenSet1)
            {
                // Whole-vector write of ProductInput 15.
                RequestBuilder.WriteVector(4, 15, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet1">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_1_5 channelMpoLowfreqAttenuationOpenSet1)
            {
                // Keep 15, 5 and 48 equal to 1462.
                RequestBuilder.WriteVectorElement(4, 15, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet2()
            {
                // OpenSet2 is ProductInput 15 in Communication_2_1 and 16 here.
                RequestBuilder.ReadVector(4, 16, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 16, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet2">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet2(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_1_5> channelMpoLowfreqAttenuationOpenSet2)
            {
                // Whole-vector write of ProductInput 16.
                RequestBuilder.WriteVector(4, 16, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet2">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_1_5 channelMpoLowfreqAttenuationOpenSet2)
            {
                // Keep 16, 5 and 48 equal to 1499.
                RequestBuilder.WriteVectorElement(4, 16, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet3()
            {
                // OpenSet3 is ProductInput 17 here and 16 in Communication_2_1.
                RequestBuilder.ReadVector(4, 17, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 17, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet3">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet3(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_1_5> channelMpoLowfreqAttenuationOpenSet3)
            {
                // Whole-vector write of ProductInput 17.
                RequestBuilder.WriteVector(4, 17, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet3">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_1_5 channelMpoLowfreqAttenuationOpenSet3)
            {
                // Keep 17, 5 and 48 equal to 1536.
                RequestBuilder.WriteVectorElement(4, 17, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet4()
            {
                // ProductInput 18 is used only in this version.
                RequestBuilder.ReadVector(4, 18, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 18, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet4">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet4(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_1_5> channelMpoLowfreqAttenuationOpenSet4)
            {
                // Whole-vector write of ProductInput 18.
                RequestBuilder.WriteVector(4, 18, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet4">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_1_5 channelMpoLowfreqAttenuationOpenSet4)
            {
                // Keep 18, 5 and 48 equal to 1573.
                RequestBuilder.WriteVectorElement(4, 18, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet1()
            {
                // The plain Sets 1 to 4 keep ProductInput 6 to 9 in all three versions.
                RequestBuilder.ReadVector(4, 6, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationSet1">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet1(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5> channelMpoLowfreqAttenuationSet1)
            {
                // Whole-vector write of ProductInput 6.
                RequestBuilder.WriteVector(4, 6, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet1">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5 channelMpoLowfreqAttenuationSet1)
            {
                // Keep 6, 5 and 48 equal to 1610.
                RequestBuilder.WriteVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet2()
            {
                // ProductInput 7; ClientOutput 7 is LowFrequencySplitbandFilterFrequency.
                RequestBuilder.ReadVector(4, 7, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationSet2">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet2(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5> channelMpoLowfreqAttenuationSet2)
            {
                // Whole-vector write of ProductInput 7.
                RequestBuilder.WriteVector(4, 7, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet2">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5 channelMpoLowfreqAttenuationSet2)
            {
                // Keep 7, 5 and 48 equal to 1647.
                RequestBuilder.WriteVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet3()
            {
                // ProductInput 8; ClientOutput 8 is ChannelMpoThresholds.
                RequestBuilder.ReadVector(4, 8, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationSet3">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet3(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5> channelMpoLowfreqAttenuationSet3)
            {
                // Whole-vector write of ProductInput 8.
                RequestBuilder.WriteVector(4, 8, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet3">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5 channelMpoLowfreqAttenuationSet3)
            {
                // Keep 8, 5 and 48 equal to 1684.
                RequestBuilder.WriteVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet4()
            {
                // ProductInput 9; ClientOutput 9 is LowFrequencyThreshold.
                RequestBuilder.ReadVector(4, 9, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_5</summary>
            /// <param name="channelMpoLowfreqAttenuationSet4">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet4(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5> channelMpoLowfreqAttenuationSet4)
            {
                // Whole-vector write of ProductInput 9.
                RequestBuilder.WriteVector(4, 9, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_1_5</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet4">the values that should be written</param>
            public virtual Communication_1_5 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5 channelMpoLowfreqAttenuationSet4)
            {
                // Keep 9, 5 and 48 equal to 1721.
                RequestBuilder.WriteVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoOffset with the set of allowed steps ChannelMpoOffsetStep_1_5.</summary>
            public virtual Communication_1_5 GetChannelMpoOffset()
            {
                // ProductInput 10 scalar, third argument 6.
                RequestBuilder.ReadScalar(4, 10, 6, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter ChannelMpoOffset with the set of allowed steps ChannelMpoOffsetStep_1_5.</summary>
            /// <param name="channelMpoOffset">the step that should be written</param>
            public virtual Communication_1_5 SetChannelMpoOffset(ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_5 channelMpoOffset)
            {
                // Same 10 and 6 as 1758.
                RequestBuilder.WriteScalar(4, 10, 6, FapiParameterType.ProductInput, channelMpoOffset);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoThresholds with the set of allowed steps ChannelMpoThresholdsStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetChannelMpoThresholds(System.Int32 program)
            {
                // ClientOutput 8, length 48, while ChannelMpo has 20.
                RequestBuilder.ReadVector(4, 8, 6, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoThresholds with the set of allowed steps ChannelMpoThresholdsStep_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetChannelMpoThresholds(uint vectorID, System.Int32 program)
            {
                // Argument order is index, 48, type, program.
                RequestBuilder.ReadVectorElement(4, 8, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter ConfiguredAgcoReserve with the set of allowed steps ConfiguredAgcoReserveStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetConfiguredAgcoReserve(System.Int32 program)
            {
                // ClientOutput 12 here; Communication_2_1 uses 5.
                RequestBuilder.ReadScalar(4, 12, 2, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter ConfiguredMpoCrossoverFrequencies with the set of allowed steps undefined.</summary>
            public virtual Communication_1_5 GetConfiguredMpoCrossoverFrequencies()
            {
                // No program and no step type; the viewer reads it as "ufix<1,0>" at 2133.
                RequestBuilder.ReadVector(4, 2, 1, 48, FapiParameterType.ClientOutput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ConfiguredMpoCrossoverFrequencies with the set of allowed steps undefined.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_1_5 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 2, 1, vectorID, 48, FapiParameterType.ClientOutput);
                
                return this;
            }


            /// <summary>Gets the parameter LowFrequencySplitbandFilterFrequency with the set of allowed steps LowFrequencySplitbandFilterFrequencyStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetLowFrequencySplitbandFilterFrequency(System.Int32 program)
            {
                // ClientOutput 7, third argument 2.
                RequestBuilder.ReadScalar(4, 7, 2, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter LowFrequencyThreshold with the set of allowed steps LowFrequencyThresholdStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetLowFrequencyThreshold(System.Int32 program)
            {
                // ClientOutput 9, third argument 3.
                RequestBuilder.ReadScalar(4, 9, 3, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetMaximumPowerOutputEnabled(System.Int32 program)
            {
                // ClientOutput 4 is AgcoEnabled under the 2.1 numbering.
                RequestBuilder.ReadScalar(4, 4, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputLevelCompressionConceptEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetMaximumPowerOutputLevelCompressionConceptEnabled(System.Int32 program)
            {
                // ClientOutput 5 is ConfiguredAgcoReserve under the 2.1 numbering.
                RequestBuilder.ReadScalar(4, 5, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputOffset with the set of allowed steps MaximumPowerOutputOffsetStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetMaximumPowerOutputOffset(System.Int32 program)
            {
                // ClientOutput 6, third argument 6.
                RequestBuilder.ReadScalar(4, 6, 6, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MpoThresholdsForSafetyLimiter with the set of allowed steps MpoThresholdsForSafetyLimiterStep_1_5.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetMpoThresholdsForSafetyLimiter(System.Int32 program)
            {
                // ClientOutput 0, third argument 6, length 48.
                RequestBuilder.ReadVector(4, 0, 6, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector MpoThresholdsForSafetyLimiter with the set of allowed steps MpoThresholdsForSafetyLimiterStep_1_5.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetMpoThresholdsForSafetyLimiter(uint vectorID, System.Int32 program)
            {
                // Argument order is index, 48, type, program.
                RequestBuilder.ReadVectorElement(4, 0, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MpoType with the set of allowed steps MpoTypeStep_1_5.</summary>
            public virtual Communication_1_5 GetMpoType()
            {
                // ClientInput 2 with no program.
                RequestBuilder.ReadScalar(4, 2, 2, FapiParameterType.ClientInput);
                
                return this;
            }


            /// <summary>Sets the parameter MpoType with the set of allowed steps MpoTypeStep_1_5.</summary>
            /// <param name="mpoType">the step that should be written</param>
            public virtual Communication_1_5 SetMpoType(ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_5 mpoType)
            {
                // Same 2 and 2 as 1895.
                RequestBuilder.WriteScalar(4, 2, 2, FapiParameterType.ClientInput, mpoType);
                
                return this;
            }


            /// <summary>Gets the parameter PeakClippingEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_1_5 GetPeakClippingEnabled(System.Int32 program)
            {
                // ClientOutput 10, third argument 1, per program.
                RequestBuilder.ReadScalar(4, 10, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter UsedNumberOfLogicalMpoChannels.</summary>
            public virtual Communication_1_5 GetUsedNumberOfLogicalMpoChannels()
            {
                // The third argument 5 matches "ufix<5,0>" at 2142.
                RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
                
                return this;
            }

            
        }

        /// <summary>
        /// A in-memory representation of the current configuration for service "Maximum Power Output" version 1.5
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "1.5", IsReleased = true)]
        public class SettingViewer_1_5 : FapiSettingViewer
        {
            /// <summary>
            /// Gets the accessor for parameter "AgcCompressionConcept".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_5> AgcCompressionConcept { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoLowfreqFrequency".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_5> AgcoLowfreqFrequency { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoLowfreqThreshold".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_5> AgcoLowfreqThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoReserve".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_5> AgcoReserve { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpo".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_5> BroadbandMpo { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpoMode".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_5> BroadbandMpoMode { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpoThreshold".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_5> BroadbandMpoThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "BypassMpoToMeasureSafetyLimiter".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpo".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_5> ChannelMpo { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoBroadbandEffectEnable".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> ChannelMpoBroadbandEffectEnable { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLevelCcEnable".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> ChannelMpoLevelCcEnable { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet1".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_1_5> ChannelMpoLowfreqAttenuationOpenSet1 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet2".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_1_5> ChannelMpoLowfreqAttenuationOpenSet2 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet3".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_1_5> ChannelMpoLowfreqAttenuationOpenSet3 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet4".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_1_5> ChannelMpoLowfreqAttenuationOpenSet4 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet1".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5> ChannelMpoLowfreqAttenuationSet1 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet2".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5> ChannelMpoLowfreqAttenuationSet2 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet3".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5> ChannelMpoLowfreqAttenuationSet3 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet4".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5> ChannelMpoLowfreqAttenuationSet4 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoOffset".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_5> ChannelMpoOffset { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoThresholds".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_5> ChannelMpoThresholds { get; }

            /// <summary>
            /// Gets the accessor for parameter "ConfiguredAgcoReserve".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_5> ConfiguredAgcoReserve { get; }

            /// <summary>
            /// Gets the accessor for parameter "ConfiguredMpoCrossoverFrequencies".
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }

            /// <summary>
            /// Gets the accessor for parameter "LowFrequencySplitbandFilterFrequency".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_5> LowFrequencySplitbandFilterFrequency { get; }

            /// <summary>
            /// Gets the accessor for parameter "LowFrequencyThreshold".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_5> LowFrequencyThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputLevelCompressionConceptEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MaximumPowerOutputLevelCompressionConceptEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputOffset".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_5> MaximumPowerOutputOffset { get; }

            /// <summary>
            /// Gets the accessor for parameter "MpoThresholdsForSafetyLimiter".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_5> MpoThresholdsForSafetyLimiter { get; }

            /// <summary>
            /// Gets the accessor for parameter "MpoType".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_5> MpoType { get; }

            /// <summary>
            /// Gets the accessor for parameter "PeakClippingEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "UsedNumberOfLogicalMpoChannels".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_1_5"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The unknown step callback.</param>
            /// <param name="fapiRequest">The response to the service discovery.</param>
            public SettingViewer_1_5(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Same construction as SettingViewer_1_3. The base takes fapiRequest before
                // unknownStepCallback, and the IDs are repeated from Parameters_1_5 rather than
                // referenced. ChannelMpoBroadbandEffectEnable (2120) and the four OpenSet vectors
                // (2122 to 2125) are the accessors this version adds.
                AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_1_5.Steps), unknownStepCallback);
                // ClientOutput 11 is the 1.x number for AgcoEnabled.
                AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_1_5.Steps), unknownStepCallback);
                AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_1_5.Steps), unknownStepCallback);
                AgcoReserve = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_1_5.Steps), unknownStepCallback);
                BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_1_5.Steps), unknownStepCallback);
                BroadbandMpoMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_1_5.Steps), unknownStepCallback);
                BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_1_5.Steps), unknownStepCallback);
                // ClientInput 14 is the 1.x number for this parameter.
                BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 14, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_1_5.Steps), unknownStepCallback);
                // OnOffStep, not OnOffLowercaseStep, matching the type taken by
                // SetChannelMpoBroadbandEffectEnable at 1434. The accessor is program-dependent
                // because the read at 1423 takes a program. ClientInput 19 appears only in
                // Parameters_1_5.
                ChannelMpoBroadbandEffectEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 19, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                ChannelMpoLevelCcEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ProductInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The OpenSet accessors are ProductInput 15 to 18 in this version, each a vector
                // without program. SettingViewer_2_1 uses 14 to 17 for the same names. Only this
                // file's 1.5 numbering applies here.
                ChannelMpoLowfreqAttenuationOpenSet1 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 15, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet2 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 16, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet3 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 17, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet4 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 18, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_1_5.Steps), unknownStepCallback);
                // The plain Sets 1 to 4 on this and the next three lines are ProductInput 6 to 9.
                ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_1_5.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_1_5.Steps), unknownStepCallback);
                ChannelMpoOffset = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_1_5.Steps), unknownStepCallback);
                ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_1_5.Steps), unknownStepCallback);
                // ClientOutput 12 is the 1.x number for ConfiguredAgcoReserve.
                ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_1_5.Steps), unknownStepCallback);
                // The width 1 in "ufix<1,0>" matches the third argument at 1807; no callback is
                // passed.
                ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<1,0>")));
                LowFrequencySplitbandFilterFrequency = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_1_5.Steps), unknownStepCallback);
                LowFrequencyThreshold = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_1_5.Steps), unknownStepCallback);
                // ClientOutput 4 is MaximumPowerOutputEnabled only in the 1.x numbering.
                MaximumPowerOutputEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ClientOutput 5 is this parameter only in the 1.x numbering.
                MaximumPowerOutputLevelCompressionConceptEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_1_5.Steps), unknownStepCallback);
                MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_1_5.Steps), unknownStepCallback);
                MpoType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_1_5.Steps), unknownStepCallback);
                PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // "ufix<5,0>" matches the third argument 5 at 1924; no callback is passed.
                UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NumberParameter("ufix<5,0>")));
            }
        }

        /// <summary>
        /// Parameter IDs of the service "Maximum Power Output" version 2.1.
        /// </summary>
        public static class Parameters_2_1
        {
            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcCompressionConcept" parameter.
            /// </summary>
            public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcCompressionConcept"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoEnabled = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoLowfreqFrequency" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqFrequency = new FapiParameter(new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqFrequency"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoLowfreqThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqThreshold = new FapiParameter(new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoLowfreqThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "AgcoReserve" parameter.
            /// </summary>
            public static readonly FapiParameter AgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "AgcoReserve"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpo" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpo = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpo"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpoMode" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoMode = new FapiParameter(new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoMode"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BroadbandMpoThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter BroadbandMpoThreshold = new FapiParameter(new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "BroadbandMpoThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "BypassMpoToMeasureSafetyLimiter" parameter.
            /// </summary>
            public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "BypassMpoToMeasureSafetyLimiter"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpo" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpo = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpo"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet1" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet1 = new FapiParameter(new NumericFapiParameterID(4, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet1"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet2" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet2 = new FapiParameter(new NumericFapiParameterID(4, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet2"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet3" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet3 = new FapiParameter(new NumericFapiParameterID(4, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet3"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationOpenSet4" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationOpenSet4 = new FapiParameter(new NumericFapiParameterID(4, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationOpenSet4"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet1" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet1"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet2" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet2"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet3" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet3"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoLowfreqAttenuationSet4" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoLowfreqAttenuationSet4"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoOffset" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoOffset = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoOffset"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ChannelMpoThresholds" parameter.
            /// </summary>
            public static readonly FapiParameter ChannelMpoThresholds = new FapiParameter(new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ChannelMpoThresholds"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ConfiguredAgcoReserve" parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredAgcoReserve = new FapiParameter(new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredAgcoReserve"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "ConfiguredMpoCrossoverFrequencies" parameter.
            /// </summary>
            public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "ConfiguredMpoCrossoverFrequencies"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "LowFrequencySplitbandFilterFrequency" parameter.
            /// </summary>
            public static readonly FapiParameter LowFrequencySplitbandFilterFrequency = new FapiParameter(new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencySplitbandFilterFrequency"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "LowFrequencyThreshold" parameter.
            /// </summary>
            public static readonly FapiParameter LowFrequencyThreshold = new FapiParameter(new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "LowFrequencyThreshold"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MaximumPowerOutputOffset" parameter.
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputOffset = new FapiParameter(new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MaximumPowerOutputOffset"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MpoThresholdsForSafetyLimiter" parameter.
            /// </summary>
            public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new FapiParameter(new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "MpoThresholdsForSafetyLimiter"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "MpoType" parameter.
            /// </summary>
            public static readonly FapiParameter MpoType = new FapiParameter(new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("MaximumPowerOutput", "MpoType"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "PeakClippingEnabled" parameter.
            /// </summary>
            public static readonly FapiParameter PeakClippingEnabled = new FapiParameter(new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "PeakClippingEnabled"));

            /// <summary>
            /// Fapi-ParameterId-Object for the "UsedNumberOfLogicalMpoChannels" parameter.
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new FapiParameter(new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MaximumPowerOutput", "UsedNumberOfLogicalMpoChannels"));
        }

        /// <summary>
        /// FAPI communication for "Maximum Power Output" version 2.1.
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiCommunication
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Communication_2_1"/> class.
            /// </summary>
            /// <param name="fapiRequestBuilder">The FAPI request builder.</param>
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) 
                :base (fapiRequestBuilder)
            {

            }

            /// <summary>Gets the method behind the parameter AgcCompressionConcept with the set of allowed steps AgcCompressionConceptStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetAgcCompressionConcept(System.Int32 program)
            {
                // Every call in this class passes service ID 4, the ID in the ImplementsService
                // attribute, and follows the Parameters_2_1 numbering. Service at the top of the
                // outer class names this version, 2.1. For AgcCompressionConcept the third
                // argument is 2 here but 3 in the 1.x classes. The write at 2328 has to carry the
                // same 2. This class has no methods for MaximumPowerOutputEnabled,
                // MaximumPowerOutputLevelCompressionConceptEnabled, ChannelMpoLevelCcEnable or
                // ChannelMpoBroadbandEffectEnable.
                RequestBuilder.ReadScalar(4, 0, 2, FapiParameterType.ClientInput, program);
                
                // Returns this for chaining; every request goes to the builder passed to the
                // constructor.
                return this;
            }


            /// <summary>Sets the method behind the parameter AgcCompressionConcept with the set of allowed steps AgcCompressionConceptStep_2_1.</summary>
            /// <param name="agcCompressionConcept">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 SetAgcCompressionConcept(ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_2_1 agcCompressionConcept, System.Int32 program)
            {
                // The third argument 2 must match the read at 2317; the 1.x classes use 3.
                RequestBuilder.WriteScalar(4, 0, 2, FapiParameterType.ClientInput, program, agcCompressionConcept);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetAgcoEnabled(System.Int32 program)
            {
                // AgcoEnabled is ClientOutput 4 in this class, while Communication_1_3 and
                // Communication_1_5 read it from ClientOutput 11 and use ClientOutput 4 for
                // MaximumPowerOutputEnabled. Parameter numbers belong to one service version. A
                // request built with the 1.x number for MaximumPowerOutputEnabled therefore
                // reaches AgcoEnabled under the 2.1 numbering. The third argument, 1, is the same
                // in every version.
                RequestBuilder.ReadScalar(4, 4, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_2_1.</summary>
            public virtual Communication_2_1 GetAgcoLowfreqFrequency()
            {
                // ProductInput 12 is still AgcoLowfreqFrequency here, with third argument 2 and
                // length 4.
                RequestBuilder.ReadVector(4, 12, 2, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetAgcoLowfreqFrequency(uint vectorID)
            {
                // The index comes first, then 4.
                RequestBuilder.ReadVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_2_1</summary>
            /// <param name="agcoLowfreqFrequency">the values that should be written</param>
            public virtual Communication_2_1 SetAgcoLowfreqFrequency(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_2_1> agcoLowfreqFrequency)
            {
                // Whole-vector write; no length is passed.
                RequestBuilder.WriteVector(4, 12, 2, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoLowfreqFrequency with the set of allowed steps AgcoLowfreqFrequencyStep_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoLowfreqFrequency">the values that should be written</param>
            public virtual Communication_2_1 SetAgcoLowfreqFrequency(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_2_1 agcoLowfreqFrequency)
            {
                // Keep 12, 2 and 4 equal to 2347.
                RequestBuilder.WriteVectorElement(4, 12, 2, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqFrequency);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_2_1.</summary>
            public virtual Communication_2_1 GetAgcoLowfreqThreshold()
            {
                // ProductInput 11, third argument 3, length 4, unchanged from 1.x.
                RequestBuilder.ReadVector(4, 11, 3, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetAgcoLowfreqThreshold(uint vectorID)
            {
                // The index comes first, then 4.
                RequestBuilder.ReadVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_2_1</summary>
            /// <param name="agcoLowfreqThreshold">the values that should be written</param>
            public virtual Communication_2_1 SetAgcoLowfreqThreshold(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_2_1> agcoLowfreqThreshold)
            {
                // Whole-vector write of ProductInput 11.
                RequestBuilder.WriteVector(4, 11, 3, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoLowfreqThreshold with the set of allowed steps AgcoLowfreqThresholdStep_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoLowfreqThreshold">the values that should be written</param>
            public virtual Communication_2_1 SetAgcoLowfreqThreshold(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_2_1 agcoLowfreqThreshold)
            {
                // Keep 11, 3 and 4 equal to 2384.
                RequestBuilder.WriteVectorElement(4, 11, 3, vectorID, 4, FapiParameterType.ProductInput, agcoLowfreqThreshold);
                
                return this;
            }


            /// <summary>Gets the parameter AgcoReserve with the set of allowed steps AgcoReserveStep_2_1.</summary>
            public virtual Communication_2_1 GetAgcoReserve()
            {
                // The third argument and length are both 2, in that order.
                RequestBuilder.ReadVector(4, 13, 2, 2, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector AgcoReserve with the set of allowed steps AgcoReserveStep_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetAgcoReserve(uint vectorID)
            {
                // The 2 after vectorID is the length.
                RequestBuilder.ReadVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector AgcoReserve with the set of allowed steps AgcoReserveStep_2_1</summary>
            /// <param name="agcoReserve">the values that should be written</param>
            public virtual Communication_2_1 SetAgcoReserve(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_2_1> agcoReserve)
            {
                // Whole-vector write of ProductInput 13.
                RequestBuilder.WriteVector(4, 13, 2, FapiParameterType.ProductInput, agcoReserve);
                
                return this;
            }

            /// <summary>Sets the element of the vector AgcoReserve with the set of allowed steps AgcoReserveStep_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="agcoReserve">the values that should be written</param>
            public virtual Communication_2_1 SetAgcoReserve(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_2_1 agcoReserve)
            {
                // Keep 13, 2 and 2 equal to 2421.
                RequestBuilder.WriteVectorElement(4, 13, 2, vectorID, 2, FapiParameterType.ProductInput, agcoReserve);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpo with the set of allowed steps BroadbandMpoStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetBroadbandMpo(System.Int32 program)
            {
                // ClientInput 3 with third argument 4; ClientOutput 3 (2499) has third argument 3.
                RequestBuilder.ReadScalar(4, 3, 4, FapiParameterType.ClientInput, program);
                
                return this;
            }


            /// <summary>Sets the parameter BroadbandMpo with the set of allowed steps BroadbandMpoStep_2_1.</summary>
            /// <param name="broadbandMpo">the step that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 SetBroadbandMpo(ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_2_1 broadbandMpo, System.Int32 program)
            {
                // Program comes before the value.
                RequestBuilder.WriteScalar(4, 3, 4, FapiParameterType.ClientInput, program, broadbandMpo);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpoMode with the set of allowed steps BroadbandMpoModeStep_2_1.</summary>
            public virtual Communication_2_1 GetBroadbandMpoMode()
            {
                // ProductInput 4; ClientOutput 4 in this class is AgcoEnabled.
                RequestBuilder.ReadScalar(4, 4, 2, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter BroadbandMpoMode with the set of allowed steps BroadbandMpoModeStep_2_1.</summary>
            /// <param name="broadbandMpoMode">the step that should be written</param>
            public virtual Communication_2_1 SetBroadbandMpoMode(ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_2_1 broadbandMpoMode)
            {
                // Same 4 and 2 as 2479.
                RequestBuilder.WriteScalar(4, 4, 2, FapiParameterType.ProductInput, broadbandMpoMode);
                
                return this;
            }


            /// <summary>Gets the parameter BroadbandMpoThreshold with the set of allowed steps BroadbandMpoThresholdStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetBroadbandMpoThreshold(System.Int32 program)
            {
                // ClientOutput 3, read-only.
                RequestBuilder.ReadScalar(4, 3, 3, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter BypassMpoToMeasureSafetyLimiter with the set of allowed steps YesNoStep.</summary>
            public virtual Communication_2_1 GetBypassMpoToMeasureSafetyLimiter()
            {
                // BypassMpoToMeasureSafetyLimiter is ClientInput 1 in this class and ClientInput
                // 14 in the 1.x classes. ClientInput 14 has no parameter in Parameters_2_1. The
                // read still takes no program, and the viewer at 3184 keeps the plain step
                // accessor for it.
                RequestBuilder.ReadScalar(4, 1, 1, FapiParameterType.ClientInput);
                
                return this;
            }


            /// <summary>Sets the parameter BypassMpoToMeasureSafetyLimiter with the set of allowed steps YesNoStep.</summary>
            /// <param name="bypassMpoToMeasureSafetyLimiter">the step that should be written</param>
            public virtual Communication_2_1 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
            {
                // ClientInput 1 must match 2508 and the viewer at 3184.
                RequestBuilder.WriteScalar(4, 1, 1, FapiParameterType.ClientInput, bypassMpoToMeasureSafetyLimiter);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpo with the set of allowed steps ChannelMpoStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetChannelMpo(System.Int32 program)
            {
                // ClientInput 5, third argument 6, length 20.
                RequestBuilder.ReadVector(4, 5, 6, 20, FapiParameterType.ClientInput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpo with the set of allowed steps ChannelMpoStep_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetChannelMpo(uint vectorID, System.Int32 program)
            {
                // Argument order is index, 20, type, program.
                RequestBuilder.ReadVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpo with the set of allowed steps ChannelMpoStep_2_1</summary>
            /// <param name="channelMpo">the values that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 SetChannelMpo(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_2_1> channelMpo, System.Int32 program)
            {
                // Program comes before the values; no length is passed.
                RequestBuilder.WriteVector(4, 5, 6, FapiParameterType.ClientInput, program, channelMpo);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpo with the set of allowed steps ChannelMpoStep_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpo">the values that should be written</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 SetChannelMpo(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_2_1 channelMpo, System.Int32 program)
            {
                // Argument order is index, 20, type, program, value.
                RequestBuilder.WriteVectorElement(4, 5, 6, vectorID, 20, FapiParameterType.ClientInput, program, channelMpo);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet1()
            {
                // The OpenSet vectors are ProductInput 14 to 17 here, one lower than the 15 to 18
                // of Communication_1_5. The 1.5 number for OpenSet2 (ProductInput 15) is OpenSet1
                // under this numbering. The third argument 5 and the length 48 are the same in
                // both versions.
                RequestBuilder.ReadVector(4, 14, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 14, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet1">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet1(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_2_1> channelMpoLowfreqAttenuationOpenSet1)
            {
                // Whole-vector write of ProductInput 14.
                RequestBuilder.WriteVector(4, 14, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet1Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet1">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet1(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_2_1 channelMpoLowfreqAttenuationOpenSet1)
            {
                // Keep 14, 5 and 48 equal to 2568.
                RequestBuilder.WriteVectorElement(4, 14, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet1);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet2()
            {
                // OpenSet2 is ProductInput 15 here; in Communication_1_5 that ID is OpenSet1.
                RequestBuilder.ReadVector(4, 15, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 15, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet2">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet2(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_2_1> channelMpoLowfreqAttenuationOpenSet2)
            {
                // Whole-vector write of ProductInput 15.
                RequestBuilder.WriteVector(4, 15, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet2Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet2">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet2(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_2_1 channelMpoLowfreqAttenuationOpenSet2)
            {
                // Keep 15, 5 and 48 equal to 2605.
                RequestBuilder.WriteVectorElement(4, 15, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet2);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet3()
            {
                // OpenSet3 is ProductInput 16 here and 17 in 1.5.
                RequestBuilder.ReadVector(4, 16, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 16, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet3">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet3(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_2_1> channelMpoLowfreqAttenuationOpenSet3)
            {
                // Whole-vector write of ProductInput 16.
                RequestBuilder.WriteVector(4, 16, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet3Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet3">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet3(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_2_1 channelMpoLowfreqAttenuationOpenSet3)
            {
                // Keep 16, 5 and 48 equal to 2642.
                RequestBuilder.WriteVectorElement(4, 16, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet3);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet4()
            {
                // OpenSet4 is ProductInput 17 here and 18 in 1.5.
                RequestBuilder.ReadVector(4, 17, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 17, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationOpenSet4">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet4(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_2_1> channelMpoLowfreqAttenuationOpenSet4)
            {
                // Whole-vector write of ProductInput 17.
                RequestBuilder.WriteVector(4, 17, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationOpenSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationOpenSet4Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationOpenSet4">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationOpenSet4(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_2_1 channelMpoLowfreqAttenuationOpenSet4)
            {
                // Keep 17, 5 and 48 equal to 2679.
                RequestBuilder.WriteVectorElement(4, 17, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationOpenSet4);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet1()
            {
                // Sets 1 to 4 remain ProductInput 6 to 9.
                RequestBuilder.ReadVector(4, 6, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationSet1">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet1(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_2_1> channelMpoLowfreqAttenuationSet1)
            {
                // Whole-vector write of ProductInput 6.
                RequestBuilder.WriteVector(4, 6, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet1 with the set of allowed steps ChannelMpoLowfreqAttenuationSet1Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet1">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_2_1 channelMpoLowfreqAttenuationSet1)
            {
                // Keep 6, 5 and 48 equal to 2716.
                RequestBuilder.WriteVectorElement(4, 6, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet1);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet2()
            {
                // ProductInput 7, third argument 5, length 48.
                RequestBuilder.ReadVector(4, 7, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationSet2">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet2(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_2_1> channelMpoLowfreqAttenuationSet2)
            {
                // Whole-vector write of ProductInput 7.
                RequestBuilder.WriteVector(4, 7, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet2 with the set of allowed steps ChannelMpoLowfreqAttenuationSet2Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet2">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_2_1 channelMpoLowfreqAttenuationSet2)
            {
                // Keep 7, 5 and 48 equal to 2753.
                RequestBuilder.WriteVectorElement(4, 7, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet2);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet3()
            {
                // ProductInput 8; ClientOutput 8 is ChannelMpoThresholds.
                RequestBuilder.ReadVector(4, 8, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationSet3">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet3(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_2_1> channelMpoLowfreqAttenuationSet3)
            {
                // Whole-vector write of ProductInput 8.
                RequestBuilder.WriteVector(4, 8, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet3 with the set of allowed steps ChannelMpoLowfreqAttenuationSet3Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet3">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_2_1 channelMpoLowfreqAttenuationSet3)
            {
                // Keep 8, 5 and 48 equal to 2790.
                RequestBuilder.WriteVectorElement(4, 8, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet3);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet4()
            {
                // ProductInput 9; ClientOutput 9 is LowFrequencyThreshold.
                RequestBuilder.ReadVector(4, 9, 5, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput);
                
                return this;
            }

            /// <summary>Sets the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_2_1</summary>
            /// <param name="channelMpoLowfreqAttenuationSet4">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet4(IEnumerable<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_2_1> channelMpoLowfreqAttenuationSet4)
            {
                // Whole-vector write of ProductInput 9.
                RequestBuilder.WriteVector(4, 9, 5, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
                
                return this;
            }

            /// <summary>Sets the element of the vector ChannelMpoLowfreqAttenuationSet4 with the set of allowed steps ChannelMpoLowfreqAttenuationSet4Step_2_1</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="channelMpoLowfreqAttenuationSet4">the values that should be written</param>
            public virtual Communication_2_1 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_2_1 channelMpoLowfreqAttenuationSet4)
            {
                // Keep 9, 5 and 48 equal to 2827.
                RequestBuilder.WriteVectorElement(4, 9, 5, vectorID, 48, FapiParameterType.ProductInput, channelMpoLowfreqAttenuationSet4);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoOffset with the set of allowed steps ChannelMpoOffsetStep_2_1.</summary>
            public virtual Communication_2_1 GetChannelMpoOffset()
            {
                // ProductInput 10 scalar, third argument 6.
                RequestBuilder.ReadScalar(4, 10, 6, FapiParameterType.ProductInput);
                
                return this;
            }


            /// <summary>Sets the parameter ChannelMpoOffset with the set of allowed steps ChannelMpoOffsetStep_2_1.</summary>
            /// <param name="channelMpoOffset">the step that should be written</param>
            public virtual Communication_2_1 SetChannelMpoOffset(ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_2_1 channelMpoOffset)
            {
                // Same 10 and 6 as 2864.
                RequestBuilder.WriteScalar(4, 10, 6, FapiParameterType.ProductInput, channelMpoOffset);
                
                return this;
            }


            /// <summary>Gets the parameter ChannelMpoThresholds with the set of allowed steps ChannelMpoThresholdsStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetChannelMpoThresholds(System.Int32 program)
            {
                // ClientOutput 8, length 48, per program.
                RequestBuilder.ReadVector(4, 8, 6, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector ChannelMpoThresholds with the set of allowed steps ChannelMpoThresholdsStep_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetChannelMpoThresholds(uint vectorID, System.Int32 program)
            {
                // Argument order is index, 48, type, program.
                RequestBuilder.ReadVectorElement(4, 8, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter ConfiguredAgcoReserve with the set of allowed steps ConfiguredAgcoReserveStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetConfiguredAgcoReserve(System.Int32 program)
            {
                // ConfiguredAgcoReserve is ClientOutput 5 here, but ClientOutput 12 in
                // Communication_1_3 and Communication_1_5. In those classes ClientOutput 5 is
                // MaximumPowerOutputLevelCompressionConceptEnabled. The third argument stays 2 and
                // the read stays per program. Only the parameter number differs, and the viewer at
                // 3196 uses the same 5.
                RequestBuilder.ReadScalar(4, 5, 2, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter ConfiguredMpoCrossoverFrequencies with the set of allowed steps undefined.</summary>
            public virtual Communication_2_1 GetConfiguredMpoCrossoverFrequencies()
            {
                // No program; the viewer reads it as "ufix<1,0>" at 3197.
                RequestBuilder.ReadVector(4, 2, 1, 48, FapiParameterType.ClientOutput);
                
                return this;
            }

            /// <summary>Gets the element of the vector ConfiguredMpoCrossoverFrequencies with the set of allowed steps undefined.</summary>
            /// <param name="vectorID">vector index</param>
            public virtual Communication_2_1 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
            {
                // The index comes first, then 48.
                RequestBuilder.ReadVectorElement(4, 2, 1, vectorID, 48, FapiParameterType.ClientOutput);
                
                return this;
            }


            /// <summary>Gets the parameter LowFrequencySplitbandFilterFrequency with the set of allowed steps LowFrequencySplitbandFilterFrequencyStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetLowFrequencySplitbandFilterFrequency(System.Int32 program)
            {
                // ClientOutput 7, third argument 2.
                RequestBuilder.ReadScalar(4, 7, 2, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter LowFrequencyThreshold with the set of allowed steps LowFrequencyThresholdStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetLowFrequencyThreshold(System.Int32 program)
            {
                // ClientOutput 9, third argument 3.
                RequestBuilder.ReadScalar(4, 9, 3, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MaximumPowerOutputOffset with the set of allowed steps MaximumPowerOutputOffsetStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetMaximumPowerOutputOffset(System.Int32 program)
            {
                // ClientOutput 6, third argument 6.
                RequestBuilder.ReadScalar(4, 6, 6, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MpoThresholdsForSafetyLimiter with the set of allowed steps MpoThresholdsForSafetyLimiterStep_2_1.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetMpoThresholdsForSafetyLimiter(System.Int32 program)
            {
                // ClientOutput 0, third argument 6, length 48.
                RequestBuilder.ReadVector(4, 0, 6, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }

            /// <summary>Gets the element of the vector MpoThresholdsForSafetyLimiter with the set of allowed steps MpoThresholdsForSafetyLimiterStep_2_1.</summary>
            /// <param name="vectorID">vector index</param>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetMpoThresholdsForSafetyLimiter(uint vectorID, System.Int32 program)
            {
                // Argument order is index, 48, type, program.
                RequestBuilder.ReadVectorElement(4, 0, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter MpoType with the set of allowed steps MpoTypeStep_2_1.</summary>
            public virtual Communication_2_1 GetMpoType()
            {
                // ClientInput 2 with no program.
                RequestBuilder.ReadScalar(4, 2, 2, FapiParameterType.ClientInput);
                
                return this;
            }


            /// <summary>Sets the parameter MpoType with the set of allowed steps MpoTypeStep_2_1.</summary>
            /// <param name="mpoType">the step that should be written</param>
            public virtual Communication_2_1 SetMpoType(ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_2_1 mpoType)
            {
                // Same 2 and 2 as 2981.
                RequestBuilder.WriteScalar(4, 2, 2, FapiParameterType.ClientInput, mpoType);
                
                return this;
            }


            /// <summary>Gets the parameter PeakClippingEnabled with the set of allowed steps OnOffLowercaseStep.</summary>
            /// <param name="program">the addressed program (online). <see cref="FapiConstants.LOADED_PROGRAM"/> is a constant for the data of the next boot</param>
            public virtual Communication_2_1 GetPeakClippingEnabled(System.Int32 program)
            {
                // ClientOutput 10, third argument 1.
                RequestBuilder.ReadScalar(4, 10, 1, FapiParameterType.ClientOutput, program);
                
                return this;
            }


            /// <summary>Gets the parameter UsedNumberOfLogicalMpoChannels.</summary>
            public virtual Communication_2_1 GetUsedNumberOfLogicalMpoChannels()
            {
                // The third argument 5 matches "ufix<5,0>" at 3204.
                RequestBuilder.ReadScalar(4, 1, 5, FapiParameterType.ClientOutput);
                
                return this;
            }

            
        }

        /// <summary>
        /// A in-memory representation of the current configuration for service "Maximum Power Output" version 2.1
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// Gets the accessor for parameter "AgcCompressionConcept".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_2_1> AgcCompressionConcept { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AgcoEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoLowfreqFrequency".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_2_1> AgcoLowfreqFrequency { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoLowfreqThreshold".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_2_1> AgcoLowfreqThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "AgcoReserve".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_2_1> AgcoReserve { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpo".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_2_1> BroadbandMpo { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpoMode".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_2_1> BroadbandMpoMode { get; }

            /// <summary>
            /// Gets the accessor for parameter "BroadbandMpoThreshold".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_2_1> BroadbandMpoThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "BypassMpoToMeasureSafetyLimiter".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BypassMpoToMeasureSafetyLimiter { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpo".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_2_1> ChannelMpo { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet1".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_2_1> ChannelMpoLowfreqAttenuationOpenSet1 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet2".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_2_1> ChannelMpoLowfreqAttenuationOpenSet2 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet3".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_2_1> ChannelMpoLowfreqAttenuationOpenSet3 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationOpenSet4".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_2_1> ChannelMpoLowfreqAttenuationOpenSet4 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet1".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_2_1> ChannelMpoLowfreqAttenuationSet1 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet2".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_2_1> ChannelMpoLowfreqAttenuationSet2 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet3".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_2_1> ChannelMpoLowfreqAttenuationSet3 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoLowfreqAttenuationSet4".
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_2_1> ChannelMpoLowfreqAttenuationSet4 { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoOffset".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_2_1> ChannelMpoOffset { get; }

            /// <summary>
            /// Gets the accessor for parameter "ChannelMpoThresholds".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_2_1> ChannelMpoThresholds { get; }

            /// <summary>
            /// Gets the accessor for parameter "ConfiguredAgcoReserve".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_2_1> ConfiguredAgcoReserve { get; }

            /// <summary>
            /// Gets the accessor for parameter "ConfiguredMpoCrossoverFrequencies".
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredMpoCrossoverFrequencies { get; }

            /// <summary>
            /// Gets the accessor for parameter "LowFrequencySplitbandFilterFrequency".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_2_1> LowFrequencySplitbandFilterFrequency { get; }

            /// <summary>
            /// Gets the accessor for parameter "LowFrequencyThreshold".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_2_1> LowFrequencyThreshold { get; }

            /// <summary>
            /// Gets the accessor for parameter "MaximumPowerOutputOffset".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_2_1> MaximumPowerOutputOffset { get; }

            /// <summary>
            /// Gets the accessor for parameter "MpoThresholdsForSafetyLimiter".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_2_1> MpoThresholdsForSafetyLimiter { get; }

            /// <summary>
            /// Gets the accessor for parameter "MpoType".
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_2_1> MpoType { get; }

            /// <summary>
            /// Gets the accessor for parameter "PeakClippingEnabled".
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> PeakClippingEnabled { get; }

            /// <summary>
            /// Gets the accessor for parameter "UsedNumberOfLogicalMpoChannels".
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalMpoChannels { get; }
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_2_1"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The unknown step callback.</param>
            /// <param name="fapiRequest">The response to the service discovery.</param>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The IDs in this constructor follow Parameters_2_1 and Communication_2_1, not the
                // 1.x tables. AgcoEnabled (3177) and ConfiguredAgcoReserve (3196) are ClientOutput
                // 4 and 5 here, and BypassMpoToMeasureSafetyLimiter (3184) is ClientInput 1. The
                // OpenSet vectors (3186 to 3189) are ProductInput 14 to 17. Copying a line from
                // SettingViewer_1_5 unchanged would read a different parameter.
                AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.AgcCompressionConceptStep_2_1.Steps), unknownStepCallback);
                // ClientOutput 4, the 2.1 number for AgcoEnabled.
                AgcoEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                AgcoLowfreqFrequency = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 12, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqFrequencyStep_2_1.Steps), unknownStepCallback);
                AgcoLowfreqThreshold = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 11, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoLowfreqThresholdStep_2_1.Steps), unknownStepCallback);
                AgcoReserve = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 13, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.AgcoReserveStep_2_1.Steps), unknownStepCallback);
                BroadbandMpo = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoStep_2_1.Steps), unknownStepCallback);
                BroadbandMpoMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 4, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoModeStep_2_1.Steps), unknownStepCallback);
                BroadbandMpoThreshold = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 3, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.BroadbandMpoThresholdStep_2_1.Steps), unknownStepCallback);
                // ClientInput 1, the 2.1 number for this parameter.
                BypassMpoToMeasureSafetyLimiter = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                ChannelMpo = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoStep_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet1 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 14, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet1Step_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet2 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 15, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet2Step_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet3 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 16, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet3Step_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationOpenSet4 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 17, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationOpenSet4Step_2_1.Steps), unknownStepCallback);
                // Sets 1 to 4 on this and the next three lines are ProductInput 6 to 9.
                ChannelMpoLowfreqAttenuationSet1 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet1Step_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet2 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet2Step_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet3 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet3Step_2_1.Steps), unknownStepCallback);
                ChannelMpoLowfreqAttenuationSet4 = new ReadOnlyStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoLowfreqAttenuationSet4Step_2_1.Steps), unknownStepCallback);
                ChannelMpoOffset = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ProductInput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoOffsetStep_2_1.Steps), unknownStepCallback);
                ChannelMpoThresholds = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 8, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.ChannelMpoThresholdsStep_2_1.Steps), unknownStepCallback);
                // ClientOutput 5, the 2.1 number for ConfiguredAgcoReserve.
                ConfiguredAgcoReserve = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 5, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.ConfiguredAgcoReserveStep_2_1.Steps), unknownStepCallback);
                // The width 1 in "ufix<1,0>" matches 2913; no callback is passed.
                ConfiguredMpoCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<1,0>")));
                LowFrequencySplitbandFilterFrequency = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 7, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.LowFrequencySplitbandFilterFrequencyStep_2_1.Steps), unknownStepCallback);
                LowFrequencyThreshold = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 9, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.LowFrequencyThresholdStep_2_1.Steps), unknownStepCallback);
                // This version has no MaximumPowerOutputEnabled or
                // MaximumPowerOutputLevelCompressionConceptEnabled accessor.
                MaximumPowerOutputOffset = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 6, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.MaximumPowerOutputOffsetStep_2_1.Steps), unknownStepCallback);
                MpoThresholdsForSafetyLimiter = new ReadOnlyProgramDependentStepVectorParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.MaximumPowerOutput.MpoThresholdsForSafetyLimiterStep_2_1.Steps), unknownStepCallback);
                MpoType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 2, FapiParameterType.ClientInput), ProductFapiConfiguration.MaximumPowerOutput.MpoTypeStep_2_1.Steps), unknownStepCallback);
                PeakClippingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 10, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // "ufix<5,0>" matches the third argument 5 at 3010; no callback is passed.
                UsedNumberOfLogicalMpoChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(4, 1, FapiParameterType.ClientOutput), new NumberParameter("ufix<5,0>")));
            }
        }
    }
}
