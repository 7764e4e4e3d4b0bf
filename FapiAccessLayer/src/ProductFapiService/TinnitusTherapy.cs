using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService {
    /// <summary>
    /// Class generated from FapiService: TinnitusTherapy v3.1
    /// </summary>
    public class TinnitusTherapy : ProductFapiConfiguration.TinnitusTherapy {
    
        /// <summary>
        /// Constructor of the class containing definition for ServiceVersions available in this FAPI-Service
        /// </summary>
        public TinnitusTherapy() { }
    
        /// <summary>
        /// Defined 2 versions of service TinnitusTherapy
        /// </summary>
        public static new readonly FapiServiceVersion Service = 
                new FapiServiceVersion(
                        "TinnitusTherapy", 
                        33,
                        new Version("3.1" ));
            

		#region Parameter
		/// <summary>
        /// All parameter of service TinnitusTherapy v2.4
        /// </summary>
        public static class Parameters_2_4 {
            
              /// <summary>
              /// Tinnitus crossover frequencies as configured by the product fitting software 
              /// after normalization to the available tinnitus maskers for the particular product
              /// </summary>
              public static readonly FapiParameter ConfiguredTinnitusCrossoverFrequencies = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 1, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "ConfiguredTinnitusCrossoverFrequencies"));

              /// <summary>
              /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency
              /// </summary>
              public static readonly FapiParameter NttNotchEn = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 5, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NttNotchEn"));

              /// <summary>
              /// Specifies the center frequency of the NTT fixed notch filter
              /// </summary>
              public static readonly FapiParameter NttNotchFrequency = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 6, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NttNotchFrequency"));

              /// <summary>
              /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
              /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled
              /// </summary>
              public static readonly FapiParameter NttNotchFrequencyIsSelected = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 7, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NttNotchFrequencyIsSelected"));

              /// <summary>
              /// Number of tinnitus channels that are available in this product
              /// </summary>
              public static readonly FapiParameter NumberOfLogicalTinnitusChannels = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 2, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NumberOfLogicalTinnitusChannels"));

              /// <summary>
              /// Physical gains of the different tinnitus channels
              /// </summary>
              public static readonly FapiParameter PhysicalTinnitusGains = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 3, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "PhysicalTinnitusGains"));

              /// <summary>
              /// Control the relative gain of tinnitus noiser outputs
              /// </summary>
              public static readonly FapiParameter TinnitusChannelGain = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 8, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusChannelGain"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 1
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet1 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 10, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet1"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 2
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet2 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 11, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet2"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 3
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet3 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 12, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet3"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 4
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet4 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 13, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet4"));

              /// <summary>
              /// Generator mode used for tinnitus therapy produced by the devices masking modules. Mono, Stereo or Stereo 2
              /// </summary>
              public static readonly FapiParameter TinnitusMaskerMode = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 2, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusMaskerMode"));

              /// <summary>
              /// Gain control of the combined tinnitus masking noise
              /// </summary>
              public static readonly FapiParameter TinnitusMasterGain = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 1, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusMasterGain"));

              /// <summary>
              /// A preset defining the default tinnitus noise type
              /// </summary>
              public static readonly FapiParameter TinnitusNoisePreset = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 9, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusNoisePreset"));

              /// <summary>
              /// Control the simultaneous use of multiple masking noise types
              /// </summary>
              public static readonly FapiParameter TinnitusNoiserEnable = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 0, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusNoiserEnable"));

              /// <summary>
              /// Control whether the microphone signal is summed to the NoiseTherapy signal
              /// </summary>
              public static readonly FapiParameter TinnitusNoiserMicEnable = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 14, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusNoiserMicEnable"));

              /// <summary>
              /// Enables the ocean noise generator part of teh tinnitus masker
              /// </summary>
              public static readonly FapiParameter TinnitusOceanEnable = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 4, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusOceanEnable"));

              /// <summary>
              /// Controls the overall character of the ocean noiser
              /// </summary>
              public static readonly FapiParameter TinnitusOceanSetting = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 3, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusOceanSetting"));

              /// <summary>
              /// Control whether both ears play identical ocean signals, or decorrelated signals
              /// </summary>
              public static readonly FapiParameter TinnitusOceanSync = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 15, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusOceanSync"));

              /// <summary>
              /// Number of tinnitus channels that are actively used
              /// </summary>
              public static readonly FapiParameter UsedNumberOfLogicalTinnitusChannels = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 0, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "UsedNumberOfLogicalTinnitusChannels"));
        }

        /// <summary>
        /// All parameter of service TinnitusTherapy v3.1
        /// </summary>
        public static class Parameters_3_1 {
            
              /// <summary>
              /// Tinnitus crossover frequencies as configured by the product fitting software 
              /// after normalization to the available tinnitus maskers for the particular product
              /// </summary>
              public static readonly FapiParameter ConfiguredTinnitusCrossoverFrequencies = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 1, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "ConfiguredTinnitusCrossoverFrequencies"));

              /// <summary>
              /// The maximum gain increase allowed for a state to provide tinnitus therapy
              /// </summary>
              public static readonly FapiParameter MaximumAgciGainForTinnitus = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 16, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "MaximumAgciGainForTinnitus"));

              /// <summary>
              /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency
              /// </summary>
              public static readonly FapiParameter NttNotchEn = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 5, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NttNotchEn"));

              /// <summary>
              /// Specifies the center frequency of the NTT fixed notch filter
              /// </summary>
              public static readonly FapiParameter NttNotchFrequency = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 6, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NttNotchFrequency"));

              /// <summary>
              /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
              /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled
              /// </summary>
              public static readonly FapiParameter NttNotchFrequencyIsSelected = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 7, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NttNotchFrequencyIsSelected"));

              /// <summary>
              /// Number of tinnitus channels that are available in this product
              /// </summary>
              public static readonly FapiParameter NumberOfLogicalTinnitusChannels = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 2, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "NumberOfLogicalTinnitusChannels"));

              /// <summary>
              /// Physical gains of the different tinnitus channels
              /// </summary>
              public static readonly FapiParameter PhysicalTinnitusGains = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 2, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "PhysicalTinnitusGains"));

              /// <summary>
              /// Control the relative gain of tinnitus noiser outputs
              /// </summary>
              public static readonly FapiParameter TinnitusChannelGain = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 8, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusChannelGain"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 1
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet1 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 10, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet1"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 2
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet2 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 11, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet2"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 3
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet3 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 12, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet3"));

              /// <summary>
              /// Frequency shaping presets for tinnitus noiser 4
              /// </summary>
              public static readonly FapiParameter TinnitusFrequencyShapingSet4 = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 13, FapiParameterType.ProductInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusFrequencyShapingSet4"));

              /// <summary>
              /// Gain control of the combined tinnitus masking noise
              /// </summary>
              public static readonly FapiParameter TinnitusMasterGain = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 1, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusMasterGain"));

              /// <summary>
              /// A preset defining the default tinnitus noise type
              /// </summary>
              public static readonly FapiParameter TinnitusNoisePreset = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 9, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusNoisePreset"));

              /// <summary>
              /// Control the simultaneous use of multiple masking noise types
              /// </summary>
              public static readonly FapiParameter TinnitusNoiserEnable = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 0, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusNoiserEnable"));

              /// <summary>
              /// Control whether the microphone signal is summed to the NoiseTherapy signal
              /// </summary>
              public static readonly FapiParameter TinnitusNoiserMicEnable = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 14, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusNoiserMicEnable"));

              /// <summary>
              /// Enables the ocean noise generator part of teh tinnitus masker
              /// </summary>
              public static readonly FapiParameter TinnitusOceanEnable = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 4, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusOceanEnable"));

              /// <summary>
              /// Controls the overall character of the ocean noiser
              /// </summary>
              public static readonly FapiParameter TinnitusOceanSetting = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 3, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusOceanSetting"));

              /// <summary>
              /// Control whether both ears play identical ocean signals, or decorrelated signals
              /// </summary>
              public static readonly FapiParameter TinnitusOceanSync = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 15, FapiParameterType.ClientInput), 
                            new NamedFapiParameterID("TinnitusTherapy", "TinnitusOceanSync"));

              /// <summary>
              /// Number of tinnitus channels that are actively used
              /// </summary>
              public static readonly FapiParameter UsedNumberOfLogicalTinnitusChannels = 
                      new FapiParameter(
                            new NumericFapiParameterID(33, 0, FapiParameterType.ClientOutput), 
                            new NamedFapiParameterID("TinnitusTherapy", "UsedNumberOfLogicalTinnitusChannels"));
        }
		#endregion
		
									#region Communication

		/// <summary>
        /// Communication class for service 'TinnitusTherapy' 2.4 to be used to compile request
        /// ID:33
        /// </summary>
        #pragma warning disable 0108
        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "2.4", IsReleased = true)]
        public class Communication_2_4 : FapiCommunication {
            /// <summary>
            /// Constructor to create Communication-Object
            /// </summary>
            public Communication_2_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}
            
            /// <summary>
            /// Tinnitus crossover frequencies as configured by the product fitting software 
            /// after normalization to the available tinnitus maskers for the particular product
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetConfiguredTinnitusCrossoverFrequencies() {
                // The fourth argument, 20, is the vector length: the setting viewer exposes
                // elements 0..19 for this parameter. ID 1 is also used by TinnitusMasterGain, but
                // as ClientInput, so the parameter type is part of the identity and must stay
                // ClientOutput here.
                RequestBuilder.ReadVector(33, 1, 1, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Tinnitus crossover frequencies as configured by the product fitting software 
            /// after normalization to the available tinnitus maskers for the particular product
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetConfiguredTinnitusCrossoverFrequencies(uint vectorID) {
                // vectorID selects one element of the 20-element vector, so the valid range is
                // 0..19. Any range check is left to the request builder.
                RequestBuilder.ReadVectorElement(33, 1, 1, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetNttNotchEn(int program) {
                // Program-scoped read: the program argument picks which program's value is
                // requested. The leading arguments match SetNttNotchEn, so a read and a write
                // address the same parameter.
                RequestBuilder.ReadScalar(33, 5, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter NttNotchEn
            /// <summary>
            /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetNttNotchEn(OnOffLowercaseStep nttNotchEn, int program) {
                // The arguments before the program must stay identical to GetNttNotchEn. Otherwise
                // a value written here would not be the one read back.
                RequestBuilder.WriteScalar(33, 5, 1, FapiParameterType.ClientInput, program, nttNotchEn);
                return this;
            }

            /// <summary>
            /// Specifies the center frequency of the NTT fixed notch filter
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetNttNotchFrequency() {
                // No program argument: this parameter is held once and does not vary by program,
                // unlike NttNotchEn. The settings viewer matches this with a non-program-dependent
                // accessor.
                RequestBuilder.ReadScalar(33, 6, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// Sets the value of the parameter NttNotchFrequency
            /// <summary>
            /// Specifies the center frequency of the NTT fixed notch filter
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetNttNotchFrequency(ProductFapiConfiguration.TinnitusTherapy.NttNotchFrequencyStep_2_4 nttNotchFrequency) {
                // Accepts only a 2.4 step value. A step from the 3.1 service has a different type
                // and is rejected at compile time.
                RequestBuilder.WriteScalar(33, 6, 5, FapiParameterType.ClientInput, nttNotchFrequency);
                return this;
            }

            /// <summary>
            /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
            /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetNttNotchFrequencyIsSelected() {
                // Read as a single global value with no program argument, like NttNotchFrequency.
                RequestBuilder.ReadScalar(33, 7, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// Sets the value of the parameter NttNotchFrequencyIsSelected
            /// <summary>
            /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
            /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetNttNotchFrequencyIsSelected(YesNoLowercaseStep nttNotchFrequencyIsSelected) {
                // The YesNoLowercaseStep value chooses whether an exact notch/crossover match
                // mutes the other noisers.
                RequestBuilder.WriteScalar(33, 7, 1, FapiParameterType.ClientInput, nttNotchFrequencyIsSelected);
                return this;
            }

            /// <summary>
            /// Number of tinnitus channels that are available in this product
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetNumberOfLogicalTinnitusChannels() {
                // ProductInput parameter ID 2. It is distinct from TinnitusMaskerMode, which also
                // uses ID 2 but as ClientOutput.
                RequestBuilder.ReadScalar(33, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter NumberOfLogicalTinnitusChannels
            /// <summary>
            /// Number of tinnitus channels that are available in this product
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetNumberOfLogicalTinnitusChannels(ProductFapiConfiguration.TinnitusTherapy.NumberOfLogicalTinnitusChannelsStep_2_4 numberOfLogicalTinnitusChannels) {
                // Writes a ProductInput parameter. The set of allowed values comes from
                // NumberOfLogicalTinnitusChannelsStep_2_4.
                RequestBuilder.WriteScalar(33, 2, 3, FapiParameterType.ProductInput, numberOfLogicalTinnitusChannels);
                return this;
            }

            /// <summary>
            /// Physical gains of the different tinnitus channels
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetPhysicalTinnitusGains(int program) {
                // In 2.4 this vector is ClientOutput ID 3. The 3.1 communication class reads it
                // from ID 2 instead, so the two versions must not share this call.
                RequestBuilder.ReadVector(33, 3, 5, 20, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Physical gains of the different tinnitus channels
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetPhysicalTinnitusGains(uint vectorID, int program) {
                // Same ID and type as the whole-vector read above, restricted to one element in
                // 0..19 and one program.
                RequestBuilder.ReadVectorElement(33, 3, 5, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusChannelGain(int program) {
                // Program-scoped 20-element vector. The third argument, 4, is kept identical in
                // every TinnitusChannelGain read and write.
                RequestBuilder.ReadVector(33, 8, 4, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusChannelGain(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(33, 8, 4, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusChannelGain
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusChannelGain(IEnumerable<double> tinnitusChannelGain, int program) {
                // The values are physical numbers. NumberParameter("ufix<4,0>") converts each one
                // to the device format, so the values must fit that format. The same format string
                // is used by the viewer, so reads return the same scale.
                RequestBuilder.WriteVector(33, 8, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), program, tinnitusChannelGain); 
                return this;
            }

            /// Sets the value of the parameter TinnitusChannelGain
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusChannelGain(uint vectorID, double tinnitusChannelGain, int program) {
                // Writes a single element, given by vectorID, through the same "ufix<4,0>"
                // conversion as the whole-vector setter.
                RequestBuilder.WriteVectorElement(33, 8, 4, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), program, tinnitusChannelGain); 
                return this;
            }
            
            /// Sets the value of the parameter TinnitusChannelGain (Raw version - no physical conversation is used)
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetRawTinnitusChannelGain(IEnumerable<uint> tinnitusChannelGain, int program) {
                // Raw variant: the uint values go to the device without the "ufix<4,0>"
                // conversion. They must already be in device units.
                RequestBuilder.WriteRawVector(33, 8, 4, FapiParameterType.ClientInput, program, tinnitusChannelGain); 
                return this;
            }

            /// Sets the value of the parameter TinnitusChannelGain (Raw version - no physical conversation is used)
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetRawTinnitusChannelGain(uint vectorID, uint tinnitusChannelGain, int program) {
                // Raw single-element write. vectorID is in 0..19 and the value is in device units.
                RequestBuilder.WriteRawVectorElement(33, 8, 4, vectorID, 20, FapiParameterType.ClientInput, program, tinnitusChannelGain); 
                return this;
            }


            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet1() {
                // ProductInput vector with 20 elements and no program argument. Shaping sets 1 to
                // 4 use consecutive IDs 10 to 13 with otherwise identical arguments.
                RequestBuilder.ReadVector(33, 10, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet1(uint vectorID) {
                // Reads one element of shaping set 1. vectorID is in 0..19.
                RequestBuilder.ReadVectorElement(33, 10, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet1
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet1(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_2_4> tinnitusFrequencyShapingSet1) {
                // The element type is TinnitusFrequencyShapingSet1Step_2_4, so only steps defined
                // for set 1 in 2.4 can be written.
                RequestBuilder.WriteVector(33, 10, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet1); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet1
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet1(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_2_4 tinnitusFrequencyShapingSet1) {
                // Single-element write of set 1. It uses the same ID and type as the whole-vector
                // write.
                RequestBuilder.WriteVectorElement(33, 10, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet1); 
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet2() {
                // Set 2 uses ID 11. It is otherwise identical to set 1.
                RequestBuilder.ReadVector(33, 11, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet2(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 11, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet2
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet2(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_2_4> tinnitusFrequencyShapingSet2) {
                // Writes the full set 2 vector with 2.4 step values.
                RequestBuilder.WriteVector(33, 11, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet2); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet2
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet2(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_2_4 tinnitusFrequencyShapingSet2) {
                // Writes one element of set 2. vectorID is in 0..19.
                RequestBuilder.WriteVectorElement(33, 11, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet2); 
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet3() {
                // Set 3 uses ID 12.
                RequestBuilder.ReadVector(33, 12, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet3(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 12, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet3
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet3(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_2_4> tinnitusFrequencyShapingSet3) {
                // Writes the full set 3 vector with 2.4 step values.
                RequestBuilder.WriteVector(33, 12, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet3); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet3
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet3(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_2_4 tinnitusFrequencyShapingSet3) {
                RequestBuilder.WriteVectorElement(33, 12, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet3); 
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet4() {
                // Set 4 uses ID 13.
                RequestBuilder.ReadVector(33, 13, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusFrequencyShapingSet4(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 13, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet4
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet4(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_2_4> tinnitusFrequencyShapingSet4) {
                // Writes the full set 4 vector with 2.4 step values.
                RequestBuilder.WriteVector(33, 13, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet4); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet4
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusFrequencyShapingSet4(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_2_4 tinnitusFrequencyShapingSet4) {
                RequestBuilder.WriteVectorElement(33, 13, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet4); 
                return this;
            }

            /// <summary>
            /// Generator mode used for tinnitus therapy produced by the devices masking modules. Mono, Stereo or Stereo 2
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusMaskerMode(int program) {
                // Read-only in this class: no setter exists for TinnitusMaskerMode. It exists only
                // in the 2.4 service, and 3.1 has no such parameter.
                RequestBuilder.ReadScalar(33, 2, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Gain control of the combined tinnitus masking noise
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusMasterGain(int program) {
                // ClientInput ID 1. The third argument, 6, must match SetTinnitusMasterGain.
                RequestBuilder.ReadScalar(33, 1, 6, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusMasterGain
            /// <summary>
            /// Gain control of the combined tinnitus masking noise
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusMasterGain(ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_2_4 tinnitusMasterGain, int program) {
                // The program argument comes before the value, like every program-scoped write in
                // this class.
                RequestBuilder.WriteScalar(33, 1, 6, FapiParameterType.ClientInput, program, tinnitusMasterGain);
                return this;
            }

            /// <summary>
            /// A preset defining the default tinnitus noise type
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusNoisePreset(int program) {
                // Program-scoped preset read. ID 9 is ClientInput.
                RequestBuilder.ReadScalar(33, 9, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusNoisePreset
            /// <summary>
            /// A preset defining the default tinnitus noise type
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusNoisePreset(ProductFapiConfiguration.TinnitusTherapy.TinnitusNoisePresetStep_2_4 tinnitusNoisePreset, int program) {
                RequestBuilder.WriteScalar(33, 9, 3, FapiParameterType.ClientInput, program, tinnitusNoisePreset);
                return this;
            }
                     
            /// <summary>
            /// Control the simultaneous use of multiple masking noise types
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusNoiserEnable(int program) {
                // ID 0 ClientInput. UsedNumberOfLogicalTinnitusChannels is ID 0 ClientOutput, so
                // the type keeps the two apart.
                RequestBuilder.ReadScalar(33, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusNoiserEnable
            /// <summary>
            /// Control the simultaneous use of multiple masking noise types
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusNoiserEnable(OnOffLowercaseStep tinnitusNoiserEnable, int program) {
                RequestBuilder.WriteScalar(33, 0, 1, FapiParameterType.ClientInput, program, tinnitusNoiserEnable);
                return this;
            }

            /// <summary>
            /// Control whether the microphone signal is summed to the NoiseTherapy signal
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusNoiserMicEnable(int program) {
                // Program-scoped on/off read for the microphone mix. ID 14 is ClientInput.
                RequestBuilder.ReadScalar(33, 14, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusNoiserMicEnable
            /// <summary>
            /// Control whether the microphone signal is summed to the NoiseTherapy signal
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusNoiserMicEnable(OnOffLowercaseStep tinnitusNoiserMicEnable, int program) {
                RequestBuilder.WriteScalar(33, 14, 1, FapiParameterType.ClientInput, program, tinnitusNoiserMicEnable);
                return this;
            }

            /// <summary>
            /// Enables the ocean noise generator part of teh tinnitus masker
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusOceanEnable(int program) {
                // Ocean enable, ID 4. It is program-scoped, unlike TinnitusOceanSync.
                RequestBuilder.ReadScalar(33, 4, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusOceanEnable
            /// <summary>
            /// Enables the ocean noise generator part of teh tinnitus masker
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusOceanEnable(OnOffLowercaseStep tinnitusOceanEnable, int program) {
                RequestBuilder.WriteScalar(33, 4, 1, FapiParameterType.ClientInput, program, tinnitusOceanEnable);
                return this;
            }

            /// <summary>
            /// Controls the overall character of the ocean noiser
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusOceanSetting(int program) {
                // Ocean setting, ID 3 ClientInput. It is not the 2.4 PhysicalTinnitusGains, which
                // is ID 3 ClientOutput.
                RequestBuilder.ReadScalar(33, 3, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusOceanSetting
            /// <summary>
            /// Controls the overall character of the ocean noiser
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusOceanSetting(ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_2_4 tinnitusOceanSetting, int program) {
                RequestBuilder.WriteScalar(33, 3, 3, FapiParameterType.ClientInput, program, tinnitusOceanSetting);
                return this;
            }
                     
            /// <summary>
            /// Control whether both ears play identical ocean signals, or decorrelated signals
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusOceanSync() {
                // TinnitusOceanSync has no program argument: it is a single value that applies
                // across programs.
                RequestBuilder.ReadScalar(33, 15, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusOceanSync
            /// <summary>
            /// Control whether both ears play identical ocean signals, or decorrelated signals
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 SetTinnitusOceanSync(ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSyncStep_2_4 tinnitusOceanSync) {
                // Written without a program, matching GetTinnitusOceanSync.
                RequestBuilder.WriteScalar(33, 15, 1, FapiParameterType.ClientInput, tinnitusOceanSync);
                return this;
            }

            /// <summary>
            /// Number of tinnitus channels that are actively used
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetUsedNumberOfLogicalTinnitusChannels() {
                // Read-only: this class has no setter. The viewer decodes the value with
                // "ufix<5,0>".
                RequestBuilder.ReadScalar(33, 0, 5, FapiParameterType.ClientOutput);
                return this;
            }
        }
        #pragma warning restore 0108
        #endregion
        
		#region SettingViewer
        
        /// <summary>
        /// Settingviewer class for service TinnitusTherapy 2.4 to access FapiRequest
        /// </summary>
        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "2.4", IsReleased = true)]
        public class SettingViewer_2_4 : FapiSettingViewer {

            /// <summary>
            /// Constructor to create SettingViewer-Object
            /// </summary>
            public SettingViewer_2_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                :base(fapiRequest, unknownStepCallback) {
                // Each accessor is built over the same fapiRequest and picks out its own parameter
                // by the numeric ID and type. The ID and type here must match the ones the
                // communication class uses.
                ConfiguredTinnitusCrossoverFrequencies = 
						new ReadOnlyNumberVectorParameterAccessor (
						    new FapiRequestParameterAccessor(
				                fapiRequest, 
						        new NumericFapiParameterID(33, 1,  FapiParameterType.ClientOutput),
						        new NumberParameter("ufix<1,0>")));
                // Step accessors take unknownStepCallback. It is passed on to handle device values
                // that match none of the known steps. Number accessors do not receive it.
                NttNotchEn = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 5,  FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                NttNotchFrequency = 
						new ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NttNotchFrequencyStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 6,  FapiParameterType.ClientInput),
                                NttNotchFrequencyStep_2_4.Steps),unknownStepCallback);
                NttNotchFrequencyIsSelected = 
						new ReadOnlyStepParameterAccessor< YesNoLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 7,  FapiParameterType.ClientInput),
                                YesNoLowercaseStep.Steps),unknownStepCallback);
                NumberOfLogicalTinnitusChannels = 
						new ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NumberOfLogicalTinnitusChannelsStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 2,  FapiParameterType.ProductInput),
                                NumberOfLogicalTinnitusChannelsStep_2_4.Steps),unknownStepCallback);
                // In 2.4, PhysicalTinnitusGains is decoded from ClientOutput ID 3, the same ID the
                // 2.4 read request uses.
                PhysicalTinnitusGains = 
						new ReadOnlyProgramDependentStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.PhysicalTinnitusGainsStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 3,  FapiParameterType.ClientOutput),
                                PhysicalTinnitusGainsStep_2_4.Steps),unknownStepCallback);
                // The format string must stay "ufix<4,0>", the same one the setters use, so that
                // written and read values share a scale.
                TinnitusChannelGain = 
						new ReadOnlyProgramDependentNumberVectorParameterAccessor(
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 8,  FapiParameterType.ClientInput),
						        new NumberParameter("ufix<4,0>")));
                TinnitusFrequencyShapingSet1 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 10, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet1Step_2_4.Steps),unknownStepCallback);
                TinnitusFrequencyShapingSet2 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 11, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet2Step_2_4.Steps),unknownStepCallback);
                TinnitusFrequencyShapingSet3 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 12, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet3Step_2_4.Steps),unknownStepCallback);
                TinnitusFrequencyShapingSet4 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 13, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet4Step_2_4.Steps),unknownStepCallback);
                // TinnitusMaskerMode exists only in this 2.4 viewer. SettingViewer_3_1 has no such
                // member.
                TinnitusMaskerMode = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusMaskerModeStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 2,  FapiParameterType.ClientOutput),
                                TinnitusMaskerModeStep_2_4.Steps),unknownStepCallback);
                TinnitusMasterGain = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 1,  FapiParameterType.ClientInput),
                                TinnitusMasterGainStep_2_4.Steps),unknownStepCallback);
                TinnitusNoisePreset = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusNoisePresetStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 9,  FapiParameterType.ClientInput),
                                TinnitusNoisePresetStep_2_4.Steps),unknownStepCallback);
                TinnitusNoiserEnable = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 0,  FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                TinnitusNoiserMicEnable = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 14, FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                TinnitusOceanEnable = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 4,  FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                TinnitusOceanSetting = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 3,  FapiParameterType.ClientInput),
                                TinnitusOceanSettingStep_2_4.Steps),unknownStepCallback);
                TinnitusOceanSync = 
						new ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSyncStep_2_4 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 15, FapiParameterType.ClientInput),
                                TinnitusOceanSyncStep_2_4.Steps),unknownStepCallback);
                // Decoded as a plain number with "ufix<5,0>" rather than as steps, so unknown
                // values are not reported to unknownStepCallback.
                UsedNumberOfLogicalTinnitusChannels = 
						new ReadOnlyNumberParameterAccessor (
						    new FapiRequestParameterAccessor(
				                fapiRequest, 
						        new NumericFapiParameterID(33, 0,  FapiParameterType.ClientOutput),
						        new NumberParameter("ufix<5,0>")));
            }
    
            /// <summary>
            /// Tinnitus crossover frequencies as configured by the product fitting software 
            /// after normalization to the available tinnitus maskers for the particular product
            /// 
            /// Read-only vector-accessor for the parameter: ConfiguredTinnitusCrossoverFrequencies. 
			///  Element-IDs: 0..19.  Data will be returned as convert to physical representation.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredTinnitusCrossoverFrequencies { get; private set; }
            /// <summary>
            /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency 
            /// 
            /// Read-only scalar accessor for the parameter: NttNotchEn (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > NttNotchEn { get; private set; }
            /// <summary>
            /// Specifies the center frequency of the NTT fixed notch filter 
            /// 
            /// Read-only scalar accessor for the parameter: NttNotchFrequency
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NttNotchFrequencyStep_2_4 > NttNotchFrequency { get; private set; }
            /// <summary>
            /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
            /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled 
            /// 
            /// Read-only scalar accessor for the parameter: NttNotchFrequencyIsSelected
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< YesNoLowercaseStep > NttNotchFrequencyIsSelected { get; private set; }
            /// <summary>
            /// Number of tinnitus channels that are available in this product 
            /// 
            /// Read-only scalar accessor for the parameter: NumberOfLogicalTinnitusChannels
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NumberOfLogicalTinnitusChannelsStep_2_4 > NumberOfLogicalTinnitusChannels { get; private set; }
            /// <summary>
            /// Physical gains of the different tinnitus channels 
            /// 
            /// Read-only vector-accessor for the parameter: PhysicalTinnitusGains. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.PhysicalTinnitusGainsStep_2_4 > PhysicalTinnitusGains { get; private set; }
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusChannelGain. 
			///  Element-IDs: 0..19.  Data will be returned as convert to physical representation.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor TinnitusChannelGain { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet1. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_2_4 > TinnitusFrequencyShapingSet1 { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet2. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_2_4 > TinnitusFrequencyShapingSet2 { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet3. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_2_4 > TinnitusFrequencyShapingSet3 { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet4. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_2_4 > TinnitusFrequencyShapingSet4 { get; private set; }
            /// <summary>
            /// Generator mode used for tinnitus therapy produced by the devices masking modules. Mono, Stereo or Stereo 2 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusMaskerMode (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusMaskerModeStep_2_4 > TinnitusMaskerMode { get; private set; }
            /// <summary>
            /// Gain control of the combined tinnitus masking noise 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusMasterGain (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_2_4 > TinnitusMasterGain { get; private set; }
            /// <summary>
            /// A preset defining the default tinnitus noise type 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusNoisePreset (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusNoisePresetStep_2_4 > TinnitusNoisePreset { get; private set; }
            /// <summary>
            /// Control the simultaneous use of multiple masking noise types 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusNoiserEnable (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > TinnitusNoiserEnable { get; private set; }
            /// <summary>
            /// Control whether the microphone signal is summed to the NoiseTherapy signal 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusNoiserMicEnable (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > TinnitusNoiserMicEnable { get; private set; }
            /// <summary>
            /// Enables the ocean noise generator part of teh tinnitus masker 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusOceanEnable (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > TinnitusOceanEnable { get; private set; }
            /// <summary>
            /// Controls the overall character of the ocean noiser 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusOceanSetting (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_2_4 > TinnitusOceanSetting { get; private set; }
            /// <summary>
            /// Control whether both ears play identical ocean signals, or decorrelated signals 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusOceanSync
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSyncStep_2_4 > TinnitusOceanSync { get; private set; }
            /// <summary>
            /// Number of tinnitus channels that are actively used 
            /// 
            /// Read-only scalar accessor for the parameter: UsedNumberOfLogicalTinnitusChannels
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalTinnitusChannels { get; private set; }
        }
                        
        /// <summary>
        /// Communication class for service 'TinnitusTherapy' 3.1 to be used to compile request
        /// ID:33
        /// </summary>
        #pragma warning disable 0108
        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiCommunication {
            /// <summary>
            /// Constructor to create Communication-Object
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}
            
            /// <summary>
            /// Tinnitus crossover frequencies as configured by the product fitting software 
            /// after normalization to the available tinnitus maskers for the particular product
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetConfiguredTinnitusCrossoverFrequencies() {
                // Same request as in 2.4. Only the parameters whose IDs or step types differ
                // between 2.4 and 3.1 must be kept apart.
                RequestBuilder.ReadVector(33, 1, 1, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Tinnitus crossover frequencies as configured by the product fitting software 
            /// after normalization to the available tinnitus maskers for the particular product
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetConfiguredTinnitusCrossoverFrequencies(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 1, 1, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// The maximum gain increase allowed for a state to provide tinnitus therapy
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetMaximumAgciGainForTinnitus() {
                // MaximumAgciGainForTinnitus is new in 3.1: it is ProductInput ID 16 and has no
                // 2.4 counterpart.
                RequestBuilder.ReadScalar(33, 16, 5, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter MaximumAgciGainForTinnitus
            /// <summary>
            /// The maximum gain increase allowed for a state to provide tinnitus therapy
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetMaximumAgciGainForTinnitus(double maximumAgciGainForTinnitus) {
                // The physical value is converted with "ufix<5,0>", the same format the 3.1 viewer
                // decodes with, so it must fit that format.
                RequestBuilder.WriteScalar(33, 16, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), maximumAgciGainForTinnitus); 
                return this;
            }    
            /// Sets the value of the parameter MaximumAgciGainForTinnitus (Raw version - no physical conversation is used)
            /// <summary>
            /// The maximum gain increase allowed for a state to provide tinnitus therapy
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetRawMaximumAgciGainForTinnitus(uint maximumAgciGainForTinnitus) {
                // Raw variant: the value is sent in device units with no "ufix<5,0>" conversion.
                RequestBuilder.WriteRawScalar(33, 16, 5, FapiParameterType.ProductInput, maximumAgciGainForTinnitus); 
                return this;
            }

            /// <summary>
            /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetNttNotchEn(int program) {
                RequestBuilder.ReadScalar(33, 5, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter NttNotchEn
            /// <summary>
            /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetNttNotchEn(OnOffLowercaseStep nttNotchEn, int program) {
                RequestBuilder.WriteScalar(33, 5, 1, FapiParameterType.ClientInput, program, nttNotchEn);
                return this;
            }

            /// <summary>
            /// Specifies the center frequency of the NTT fixed notch filter
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetNttNotchFrequency() {
                // The step type is NttNotchFrequencyStep_3_1. Its wire arguments match the 2.4
                // version, but 2.4 steps cannot be passed in.
                RequestBuilder.ReadScalar(33, 6, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// Sets the value of the parameter NttNotchFrequency
            /// <summary>
            /// Specifies the center frequency of the NTT fixed notch filter
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetNttNotchFrequency(ProductFapiConfiguration.TinnitusTherapy.NttNotchFrequencyStep_3_1 nttNotchFrequency) {
                RequestBuilder.WriteScalar(33, 6, 5, FapiParameterType.ClientInput, nttNotchFrequency);
                return this;
            }

            /// <summary>
            /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
            /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetNttNotchFrequencyIsSelected() {
                RequestBuilder.ReadScalar(33, 7, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// Sets the value of the parameter NttNotchFrequencyIsSelected
            /// <summary>
            /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
            /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetNttNotchFrequencyIsSelected(YesNoLowercaseStep nttNotchFrequencyIsSelected) {
                RequestBuilder.WriteScalar(33, 7, 1, FapiParameterType.ClientInput, nttNotchFrequencyIsSelected);
                return this;
            }

            /// <summary>
            /// Number of tinnitus channels that are available in this product
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetNumberOfLogicalTinnitusChannels() {
                RequestBuilder.ReadScalar(33, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter NumberOfLogicalTinnitusChannels
            /// <summary>
            /// Number of tinnitus channels that are available in this product
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetNumberOfLogicalTinnitusChannels(ProductFapiConfiguration.TinnitusTherapy.NumberOfLogicalTinnitusChannelsStep_3_1 numberOfLogicalTinnitusChannels) {
                RequestBuilder.WriteScalar(33, 2, 3, FapiParameterType.ProductInput, numberOfLogicalTinnitusChannels);
                return this;
            }

            /// <summary>
            /// Physical gains of the different tinnitus channels
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetPhysicalTinnitusGains(int program) {
                // In 3.1 this vector is ClientOutput ID 2, not ID 3 as in 2.4. ID 2 ClientOutput
                // is free here because 3.1 has no TinnitusMaskerMode.
                RequestBuilder.ReadVector(33, 2, 5, 20, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Physical gains of the different tinnitus channels
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetPhysicalTinnitusGains(uint vectorID, int program) {
                // One element of PhysicalTinnitusGains at the 3.1 ID 2. vectorID is in 0..19.
                RequestBuilder.ReadVectorElement(33, 2, 5, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusChannelGain(int program) {
                RequestBuilder.ReadVector(33, 8, 4, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusChannelGain(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(33, 8, 4, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusChannelGain
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusChannelGain(IEnumerable<double> tinnitusChannelGain, int program) {
                // Same "ufix<4,0>" conversion as in 2.4 and in the 3.1 viewer.
                RequestBuilder.WriteVector(33, 8, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), program, tinnitusChannelGain); 
                return this;
            }

            /// Sets the value of the parameter TinnitusChannelGain
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusChannelGain(uint vectorID, double tinnitusChannelGain, int program) {
                RequestBuilder.WriteVectorElement(33, 8, 4, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), program, tinnitusChannelGain); 
                return this;
            }
            
            /// Sets the value of the parameter TinnitusChannelGain (Raw version - no physical conversation is used)
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetRawTinnitusChannelGain(IEnumerable<uint> tinnitusChannelGain, int program) {
                // Raw write in device units, with no conversion.
                RequestBuilder.WriteRawVector(33, 8, 4, FapiParameterType.ClientInput, program, tinnitusChannelGain); 
                return this;
            }

            /// Sets the value of the parameter TinnitusChannelGain (Raw version - no physical conversation is used)
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetRawTinnitusChannelGain(uint vectorID, uint tinnitusChannelGain, int program) {
                RequestBuilder.WriteRawVectorElement(33, 8, 4, vectorID, 20, FapiParameterType.ClientInput, program, tinnitusChannelGain); 
                return this;
            }


            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet1() {
                RequestBuilder.ReadVector(33, 10, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet1(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 10, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet1
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet1(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_3_1> tinnitusFrequencyShapingSet1) {
                // Step values must be TinnitusFrequencyShapingSet1Step_3_1.
                RequestBuilder.WriteVector(33, 10, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet1); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet1
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet1(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_3_1 tinnitusFrequencyShapingSet1) {
                RequestBuilder.WriteVectorElement(33, 10, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet1); 
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet2() {
                RequestBuilder.ReadVector(33, 11, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet2(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 11, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet2
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet2(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_3_1> tinnitusFrequencyShapingSet2) {
                RequestBuilder.WriteVector(33, 11, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet2); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet2
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet2(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_3_1 tinnitusFrequencyShapingSet2) {
                RequestBuilder.WriteVectorElement(33, 11, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet2); 
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet3() {
                RequestBuilder.ReadVector(33, 12, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet3(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 12, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet3
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet3(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_3_1> tinnitusFrequencyShapingSet3) {
                RequestBuilder.WriteVector(33, 12, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet3); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet3
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet3(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_3_1 tinnitusFrequencyShapingSet3) {
                RequestBuilder.WriteVectorElement(33, 12, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet3); 
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// 
            /// Command is getting read request for all vector elements.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet4() {
                RequestBuilder.ReadVector(33, 13, 5, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// 
            /// Command is getting read request for one vector element.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusFrequencyShapingSet4(uint vectorID) {
                RequestBuilder.ReadVectorElement(33, 13, 5, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet4
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet4(IEnumerable<ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_3_1> tinnitusFrequencyShapingSet4) {
                RequestBuilder.WriteVector(33, 13, 5, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet4); 
                return this;
            }

            /// Sets the value of the parameter TinnitusFrequencyShapingSet4
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusFrequencyShapingSet4(uint vectorID, ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_3_1 tinnitusFrequencyShapingSet4) {
                RequestBuilder.WriteVectorElement(33, 13, 5, vectorID, 20, FapiParameterType.ProductInput, tinnitusFrequencyShapingSet4); 
                return this;
            }

            /// <summary>
            /// Gain control of the combined tinnitus masking noise
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusMasterGain(int program) {
                // ClientInput ID 1, argument 6, the same as in 2.4. Only the step type accepted by
                // the setter differs.
                RequestBuilder.ReadScalar(33, 1, 6, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusMasterGain
            /// <summary>
            /// Gain control of the combined tinnitus masking noise
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusMasterGain(ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_3_1 tinnitusMasterGain, int program) {
                RequestBuilder.WriteScalar(33, 1, 6, FapiParameterType.ClientInput, program, tinnitusMasterGain);
                return this;
            }

            /// <summary>
            /// A preset defining the default tinnitus noise type
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusNoisePreset(int program) {
                RequestBuilder.ReadScalar(33, 9, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusNoisePreset
            /// <summary>
            /// A preset defining the default tinnitus noise type
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusNoisePreset(ProductFapiConfiguration.TinnitusTherapy.TinnitusNoisePresetStep_3_1 tinnitusNoisePreset, int program) {
                RequestBuilder.WriteScalar(33, 9, 3, FapiParameterType.ClientInput, program, tinnitusNoisePreset);
                return this;
            }
                     
            /// <summary>
            /// Control the simultaneous use of multiple masking noise types
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusNoiserEnable(int program) {
                RequestBuilder.ReadScalar(33, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusNoiserEnable
            /// <summary>
            /// Control the simultaneous use of multiple masking noise types
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusNoiserEnable(OnOffLowercaseStep tinnitusNoiserEnable, int program) {
                RequestBuilder.WriteScalar(33, 0, 1, FapiParameterType.ClientInput, program, tinnitusNoiserEnable);
                return this;
            }

            /// <summary>
            /// Control whether the microphone signal is summed to the NoiseTherapy signal
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusNoiserMicEnable(int program) {
                RequestBuilder.ReadScalar(33, 14, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusNoiserMicEnable
            /// <summary>
            /// Control whether the microphone signal is summed to the NoiseTherapy signal
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusNoiserMicEnable(OnOffLowercaseStep tinnitusNoiserMicEnable, int program) {
                RequestBuilder.WriteScalar(33, 14, 1, FapiParameterType.ClientInput, program, tinnitusNoiserMicEnable);
                return this;
            }

            /// <summary>
            /// Enables the ocean noise generator part of teh tinnitus masker
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusOceanEnable(int program) {
                RequestBuilder.ReadScalar(33, 4, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusOceanEnable
            /// <summary>
            /// Enables the ocean noise generator part of teh tinnitus masker
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusOceanEnable(OnOffLowercaseStep tinnitusOceanEnable, int program) {
                RequestBuilder.WriteScalar(33, 4, 1, FapiParameterType.ClientInput, program, tinnitusOceanEnable);
                return this;
            }

            /// <summary>
            /// Controls the overall character of the ocean noiser
            /// 
            /// Command is getting read request for all program scoped parameters.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusOceanSetting(int program) {
                RequestBuilder.ReadScalar(33, 3, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// Sets the value of the parameter TinnitusOceanSetting
            /// <summary>
            /// Controls the overall character of the ocean noiser
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusOceanSetting(ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_3_1 tinnitusOceanSetting, int program) {
                RequestBuilder.WriteScalar(33, 3, 3, FapiParameterType.ClientInput, program, tinnitusOceanSetting);
                return this;
            }
                     
            /// <summary>
            /// Control whether both ears play identical ocean signals, or decorrelated signals
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusOceanSync() {
                // A single value with no program argument, as in 2.4.
                RequestBuilder.ReadScalar(33, 15, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// Sets the value of the parameter TinnitusOceanSync
            /// <summary>
            /// Control whether both ears play identical ocean signals, or decorrelated signals
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 SetTinnitusOceanSync(ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSyncStep_3_1 tinnitusOceanSync) {
                RequestBuilder.WriteScalar(33, 15, 1, FapiParameterType.ClientInput, tinnitusOceanSync);
                return this;
            }

            /// <summary>
            /// Number of tinnitus channels that are actively used
            /// 
            /// Command is getting read request.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetUsedNumberOfLogicalTinnitusChannels() {
                // Read-only. The 3.1 viewer decodes it with "ufix<5,0>".
                RequestBuilder.ReadScalar(33, 0, 5, FapiParameterType.ClientOutput);
                return this;
            }
        }
        #pragma warning restore 0108
        #endregion
        
        /// <summary>
        /// Settingviewer class for service TinnitusTherapy 3.1 to access FapiRequest
        /// </summary>
        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer {

            /// <summary>
            /// Constructor to create SettingViewer-Object
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                :base(fapiRequest, unknownStepCallback) {
                ConfiguredTinnitusCrossoverFrequencies = 
						new ReadOnlyNumberVectorParameterAccessor (
						    new FapiRequestParameterAccessor(
				                fapiRequest, 
						        new NumericFapiParameterID(33, 1,  FapiParameterType.ClientOutput),
						        new NumberParameter("ufix<1,0>")));
                // New in 3.1. It is decoded with "ufix<5,0>", the same format
                // SetMaximumAgciGainForTinnitus writes with.
                MaximumAgciGainForTinnitus = 
						new ReadOnlyNumberParameterAccessor (
						    new FapiRequestParameterAccessor(
				                fapiRequest, 
						        new NumericFapiParameterID(33, 16, FapiParameterType.ProductInput),
						        new NumberParameter("ufix<5,0>")));
                NttNotchEn = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 5,  FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                NttNotchFrequency = 
						new ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NttNotchFrequencyStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 6,  FapiParameterType.ClientInput),
                                NttNotchFrequencyStep_3_1.Steps),unknownStepCallback);
                NttNotchFrequencyIsSelected = 
						new ReadOnlyStepParameterAccessor< YesNoLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 7,  FapiParameterType.ClientInput),
                                YesNoLowercaseStep.Steps),unknownStepCallback);
                NumberOfLogicalTinnitusChannels = 
						new ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NumberOfLogicalTinnitusChannelsStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 2,  FapiParameterType.ProductInput),
                                NumberOfLogicalTinnitusChannelsStep_3_1.Steps),unknownStepCallback);
                // Decoded from ClientOutput ID 2, matching the 3.1 read request. Reusing the 2.4
                // ID 3 here would read a different slot.
                PhysicalTinnitusGains = 
						new ReadOnlyProgramDependentStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.PhysicalTinnitusGainsStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 2,  FapiParameterType.ClientOutput),
                                PhysicalTinnitusGainsStep_3_1.Steps),unknownStepCallback);
                TinnitusChannelGain = 
						new ReadOnlyProgramDependentNumberVectorParameterAccessor(
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 8,  FapiParameterType.ClientInput),
						        new NumberParameter("ufix<4,0>")));
                TinnitusFrequencyShapingSet1 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 10, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet1Step_3_1.Steps),unknownStepCallback);
                TinnitusFrequencyShapingSet2 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 11, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet2Step_3_1.Steps),unknownStepCallback);
                TinnitusFrequencyShapingSet3 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 12, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet3Step_3_1.Steps),unknownStepCallback);
                TinnitusFrequencyShapingSet4 = 
						new ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 13, FapiParameterType.ProductInput),
                              TinnitusFrequencyShapingSet4Step_3_1.Steps),unknownStepCallback);
                // The 3.1 viewer has no TinnitusMaskerMode accessor, so TinnitusMasterGain follows
                // the shaping sets directly.
                TinnitusMasterGain = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 1,  FapiParameterType.ClientInput),
                                TinnitusMasterGainStep_3_1.Steps),unknownStepCallback);
                TinnitusNoisePreset = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusNoisePresetStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 9,  FapiParameterType.ClientInput),
                                TinnitusNoisePresetStep_3_1.Steps),unknownStepCallback);
                TinnitusNoiserEnable = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 0,  FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                TinnitusNoiserMicEnable = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 14, FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                TinnitusOceanEnable = 
						new ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 4,  FapiParameterType.ClientInput),
                                OnOffLowercaseStep.Steps),unknownStepCallback);
                TinnitusOceanSetting = 
						new ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 3,  FapiParameterType.ClientInput),
                                TinnitusOceanSettingStep_3_1.Steps),unknownStepCallback);
                TinnitusOceanSync = 
						new ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSyncStep_3_1 > (
						    new FapiRequestParameterAccessor(
                                fapiRequest, 
						        new NumericFapiParameterID(33, 15, FapiParameterType.ClientInput),
                                TinnitusOceanSyncStep_3_1.Steps),unknownStepCallback);
                // ClientOutput ID 0, decoded with "ufix<5,0>", the same as in 2.4.
                UsedNumberOfLogicalTinnitusChannels = 
						new ReadOnlyNumberParameterAccessor (
						    new FapiRequestParameterAccessor(
				                fapiRequest, 
						        new NumericFapiParameterID(33, 0,  FapiParameterType.ClientOutput),
						        new NumberParameter("ufix<5,0>")));
            }
    
            /// <summary>
            /// Tinnitus crossover frequencies as configured by the product fitting software 
            /// after normalization to the available tinnitus maskers for the particular product
            /// 
            /// Read-only vector-accessor for the parameter: ConfiguredTinnitusCrossoverFrequencies. 
			///  Element-IDs: 0..19.  Data will be returned as convert to physical representation.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredTinnitusCrossoverFrequencies { get; private set; }
            /// <summary>
            /// The maximum gain increase allowed for a state to provide tinnitus therapy 
            /// 
            /// Read-only scalar accessor for the parameter: MaximumAgciGainForTinnitus
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MaximumAgciGainForTinnitus { get; private set; }
            /// <summary>
            /// Enables the use of the NTT fixed notch filter with the current NttNotchFrequency 
            /// 
            /// Read-only scalar accessor for the parameter: NttNotchEn (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > NttNotchEn { get; private set; }
            /// <summary>
            /// Specifies the center frequency of the NTT fixed notch filter 
            /// 
            /// Read-only scalar accessor for the parameter: NttNotchFrequency
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NttNotchFrequencyStep_3_1 > NttNotchFrequency { get; private set; }
            /// <summary>
            /// If "Yes", an exact match between the NTT fixed notch filter center frequency, and the selected 
            /// TinnitusCrossoverFrequencies will cause all tinnitus noisers except the noiser whose crossover matches to mute when NTT is enabled 
            /// 
            /// Read-only scalar accessor for the parameter: NttNotchFrequencyIsSelected
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< YesNoLowercaseStep > NttNotchFrequencyIsSelected { get; private set; }
            /// <summary>
            /// Number of tinnitus channels that are available in this product 
            /// 
            /// Read-only scalar accessor for the parameter: NumberOfLogicalTinnitusChannels
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.NumberOfLogicalTinnitusChannelsStep_3_1 > NumberOfLogicalTinnitusChannels { get; private set; }
            /// <summary>
            /// Physical gains of the different tinnitus channels 
            /// 
            /// Read-only vector-accessor for the parameter: PhysicalTinnitusGains. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.PhysicalTinnitusGainsStep_3_1 > PhysicalTinnitusGains { get; private set; }
            /// <summary>
            /// Control the relative gain of tinnitus noiser outputs 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusChannelGain. 
			///  Element-IDs: 0..19.  Data will be returned as convert to physical representation.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor TinnitusChannelGain { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 1 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet1. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet1Step_3_1 > TinnitusFrequencyShapingSet1 { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 2 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet2. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet2Step_3_1 > TinnitusFrequencyShapingSet2 { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 3 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet3. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet3Step_3_1 > TinnitusFrequencyShapingSet3 { get; private set; }
            /// <summary>
            /// Frequency shaping presets for tinnitus noiser 4 
            /// 
            /// Read-only vector-accessor for the parameter: TinnitusFrequencyShapingSet4. 
			///  Element-IDs: 0..19.  Data will be returned as physical step.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusFrequencyShapingSet4Step_3_1 > TinnitusFrequencyShapingSet4 { get; private set; }
            /// <summary>
            /// Gain control of the combined tinnitus masking noise 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusMasterGain (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusMasterGainStep_3_1 > TinnitusMasterGain { get; private set; }
            /// <summary>
            /// A preset defining the default tinnitus noise type 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusNoisePreset (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusNoisePresetStep_3_1 > TinnitusNoisePreset { get; private set; }
            /// <summary>
            /// Control the simultaneous use of multiple masking noise types 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusNoiserEnable (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > TinnitusNoiserEnable { get; private set; }
            /// <summary>
            /// Control whether the microphone signal is summed to the NoiseTherapy signal 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusNoiserMicEnable (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > TinnitusNoiserMicEnable { get; private set; }
            /// <summary>
            /// Enables the ocean noise generator part of teh tinnitus masker 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusOceanEnable (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< OnOffLowercaseStep > TinnitusOceanEnable { get; private set; }
            /// <summary>
            /// Controls the overall character of the ocean noiser 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusOceanSetting (program-scoped)
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSettingStep_3_1 > TinnitusOceanSetting { get; private set; }
            /// <summary>
            /// Control whether both ears play identical ocean signals, or decorrelated signals 
            /// 
            /// Read-only scalar accessor for the parameter: TinnitusOceanSync
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor< ProductFapiConfiguration.TinnitusTherapy.TinnitusOceanSyncStep_3_1 > TinnitusOceanSync { get; private set; }
            /// <summary>
            /// Number of tinnitus channels that are actively used 
            /// 
            /// Read-only scalar accessor for the parameter: UsedNumberOfLogicalTinnitusChannels
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalTinnitusChannels { get; private set; }
        }
    }
}
