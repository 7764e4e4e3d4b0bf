/*
 * Describes the MicMode service, number 20, in two parameter layouts, 3.0 and 6.0. Each layout has
 * three matching parts: a Parameters catalogue of numeric and named IDs, a Communication class
 * whose chainable Get/Set methods pass each parameter's coordinates to an IFapiRequestBuilder, and
 * a SettingViewer that wraps one FapiRequest in typed read-only accessors. A parameter is
 * identified by its number together with its FapiParameterType, never by the number alone. Within
 * one layout, the number, type, leading numeric argument and format or step type of a parameter
 * must agree across all three parts. Many numbers differ between the layouts, so a caller has to
 * stay inside the classes of one version.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public class MicMode : ProductFapiConfiguration.MicMode
    {
        /// <summary>
        /// Declares service 20 at version 6.0, the newer of the two layouts here. The name and the
        /// 20 must stay equal to the Name and ID in every ImplementsService attribute. The 20 must
        /// also match the first argument of every NumericFapiParameterID and every RequestBuilder
        /// call in this class. The 3.0 classes still carry ID 20 and the same name, so only the
        /// version string and the attribute's Version tell the two layouts apart.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("MicMode", 20, new Version("6.0"));

        /// <summary>
        /// Catalogue for the 3.0 layout. Each field pairs a NumericFapiParameterID (service 20,
        /// parameter number, parameter type) with a NamedFapiParameterID (service name, parameter
        /// name). Numbers are unique only within one FapiParameterType. For example, 22 is
        /// BwncNotAvailable as ProductInput and DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic
        /// as ClientOutput. Any code that matches parameters by ID must therefore compare the type
        /// as well as the number. The ClientOutput numbers here run from 0 to 23 with no gap, and
        /// the ClientInput numbers run from 3 to 19.
        /// </summary>
        public static class Parameters_3_0
        {
            /// <summary>
            /// ProductInput 28 in this layout becomes ProductInput 26 in Parameters_6_0. In the 6.0
            /// layout, ProductInput 28 belongs to FmmLimitLower instead. An ID taken from this
            /// catalogue and sent with the 6.0 layout would therefore address a different
            /// parameter.
            /// </summary>
            public static readonly FapiParameter AmixerDirUpper = new FapiParameter(new NumericFapiParameterID(20, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerDirUpper"));
            public static readonly FapiParameter AmixerOpenOptimizer = new FapiParameter(new NumericFapiParameterID(20, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerOpenOptimizer"));
            public static readonly FapiParameter AmixerSpatialomni = new FapiParameter(new NumericFapiParameterID(20, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerSpatialomni"));
            public static readonly FapiParameter AmixerStatDir = new FapiParameter(new NumericFapiParameterID(20, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerStatDir"));
            /// <summary>
            /// Present only in the 3.0 layout; neither Parameters_6_0 nor Communication_6_0 has a
            /// counterpart. Its number 22 is reused in 6.0 as the ProductInput number of
            /// NfcNotAvailable.
            /// </summary>
            public static readonly FapiParameter BwncNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "BwncNotAvailable"));
            /// <summary>
            /// ClientInput 16 here. In 6.0 every ClientInput number from this layout drops by one,
            /// so this parameter becomes 15 and NarrowFocusCheckboxState takes 16. The same number
            /// 16 is also used as ClientOutput for DirectionalMicStaticDirectivityAParameter.
            /// </summary>
            public static readonly FapiParameter DirectionalCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "DirectionalCheckboxState"));
            public static readonly FapiParameter DirectionalMicAdaptiveMicMatchingEnabled = new FapiParameter(new NumericFapiParameterID(20, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAdaptiveMicMatchingEnabled"));
            public static readonly FapiParameter DirectionalMicAParameterMax = new FapiParameter(new NumericFapiParameterID(20, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAParameterMax"));
            public static readonly FapiParameter DirectionalMicAParameterMin = new FapiParameter(new NumericFapiParameterID(20, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAParameterMin"));
            public static readonly FapiParameter DirectionalMicEnabled = new FapiParameter(new NumericFapiParameterID(20, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicEnabled"));
            public static readonly FapiParameter DirectionalMicEnforceStaticDirectivity = new FapiParameter(new NumericFapiParameterID(20, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicEnforceStaticDirectivity"));
            public static readonly FapiParameter DirectionalMicFrequencyCorrectionOffset = new FapiParameter(new NumericFapiParameterID(20, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicFrequencyCorrectionOffset"));
            public static readonly FapiParameter DirectionalMicFrequencyResponseCorrectionEnabled = new FapiParameter(new NumericFapiParameterID(20, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicFrequencyResponseCorrectionEnabled"));
            public static readonly FapiParameter DirectionalMicManualOutputSignalSelection = new FapiParameter(new NumericFapiParameterID(20, 13, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicManualOutputSignalSelection"));
            public static readonly FapiParameter DirectionalMicMicDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicDistanceIndex"));
            public static readonly FapiParameter DirectionalMicMicMatchingLowerLimitInDecibels = new FapiParameter(new NumericFapiParameterID(20, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingLowerLimitInDecibels"));
            public static readonly FapiParameter DirectionalMicMicMatchingThreshold = new FapiParameter(new NumericFapiParameterID(20, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingThreshold"));
            public static readonly FapiParameter DirectionalMicMicMatchingUpperLimitInDecibels = new FapiParameter(new NumericFapiParameterID(20, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingUpperLimitInDecibels"));
            public static readonly FapiParameter DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new FapiParameter(new NumericFapiParameterID(20, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic"));
            public static readonly FapiParameter DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new FapiParameter(new NumericFapiParameterID(20, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"));
            public static readonly FapiParameter DirectionalMicSpatialOnmiAParameter = new FapiParameter(new NumericFapiParameterID(20, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicSpatialOnmiAParameter"));
            public static readonly FapiParameter DirectionalMicStaticDirectivityAParameter = new FapiParameter(new NumericFapiParameterID(20, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicStaticDirectivityAParameter"));
            /// <summary>
            /// Shares number 5 with FittingMicMode, which follows it; the two are kept apart only
            /// by their types, ClientOutput and ClientInput. In 6.0, FittingMicMode moves to
            /// ClientInput 4. There it shares a number with InputModeCurveMapping, ClientOutput 4,
            /// while this parameter stays at ClientOutput 5.
            /// </summary>
            public static readonly FapiParameter FeedbackPathMicMode = new FapiParameter(new NumericFapiParameterID(20, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "FeedbackPathMicMode"));
            public static readonly FapiParameter FittingMicMode = new FapiParameter(new NumericFapiParameterID(20, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "FittingMicMode"));
            public static readonly FapiParameter FmmLimitLower = new FapiParameter(new NumericFapiParameterID(20, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmLimitLower"));
            public static readonly FapiParameter FmmLimitUpper = new FapiParameter(new NumericFapiParameterID(20, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmLimitUpper"));
            /// <summary>
            /// ProductInput 6 here and 5 in 6.0. Its values use the fix&lt;12,10&gt; format
            /// wherever they are written or decoded in this class.
            /// </summary>
            public static readonly FapiParameter FmmMismatchFactor = new FapiParameter(new NumericFapiParameterID(20, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmMismatchFactor"));
            public static readonly FapiParameter FogFrequencyShapingIndex = new FapiParameter(new NumericFapiParameterID(20, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "FogFrequencyShapingIndex"));
            /// <summary>
            /// Dual is 21 and Single is 20 in this layout; 6.0 shifts both down by one and keeps
            /// Dual one above Single. The two share every other coordinate, so only the number
            /// distinguishes them.
            /// </summary>
            public static readonly FapiParameter GainBandsMicModeDual = new FapiParameter(new NumericFapiParameterID(20, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "GainBandsMicModeDual"));
            public static readonly FapiParameter GainBandsMicModeSingle = new FapiParameter(new NumericFapiParameterID(20, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "GainBandsMicModeSingle"));
            public static readonly FapiParameter InputModeCurveMapping = new FapiParameter(new NumericFapiParameterID(20, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "InputModeCurveMapping"));
            /// <summary>
            /// One of three parameters found only in 3.0, together with BwncNotAvailable and
            /// NarrowFocusPerformanceSelection.
            /// </summary>
            public static readonly FapiParameter MicBinauralDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicBinauralDistanceIndex"));
            public static readonly FapiParameter MicEnable = new FapiParameter(new NumericFapiParameterID(20, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicEnable"));
            public static readonly FapiParameter MicFrequencyCompensationOffset = new FapiParameter(new NumericFapiParameterID(20, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicFrequencyCompensationOffset"));
            public static readonly FapiParameter MicGain = new FapiParameter(new NumericFapiParameterID(20, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "MicGain"));
            public static readonly FapiParameter MicMeasurement = new FapiParameter(new NumericFapiParameterID(20, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicMeasurement"));
            /// <summary>
            /// ClientOutput 0, the same number in both layouts. The field name equals the name of
            /// the enclosing class.
            /// </summary>
            public static readonly FapiParameter MicMode = new FapiParameter(new NumericFapiParameterID(20, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "MicMode"));
            public static readonly FapiParameter MicModeAdaptive = new FapiParameter(new NumericFapiParameterID(20, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeAdaptive"));
            public static readonly FapiParameter MicModeAutomatic = new FapiParameter(new NumericFapiParameterID(20, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeAutomatic"));
            public static readonly FapiParameter MicModeEnforceFlat = new FapiParameter(new NumericFapiParameterID(20, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeEnforceFlat"));
            /// <summary>
            /// ProductInput 1 in both layouts. NumberOfActiveMicrophones has the same number as
            /// ClientOutput, which is harmless only because the type differs.
            /// </summary>
            public static readonly FapiParameter MicNfcMaxchannel = new FapiParameter(new NumericFapiParameterID(20, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicNfcMaxchannel"));
            public static readonly FapiParameter MicrophoneDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicrophoneDistanceIndex"));
            public static readonly FapiParameter NarrowFocusCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "NarrowFocusCheckboxState"));
            /// <summary>
            /// ProductInput 2 and found only in 3.0. FogFrequencyShapingIndex holds number 2 as
            /// ClientOutput.
            /// </summary>
            public static readonly FapiParameter NarrowFocusPerformanceSelection = new FapiParameter(new NumericFapiParameterID(20, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "NarrowFocusPerformanceSelection"));
            public static readonly FapiParameter NfcNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "NfcNotAvailable"));
            /// <summary>
            /// ClientOutput 1. ClientOutput parameters keep their numbers in 6.0, while most input
            /// parameters are renumbered.
            /// </summary>
            public static readonly FapiParameter NumberOfActiveMicrophones = new FapiParameter(new NumericFapiParameterID(20, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "NumberOfActiveMicrophones"));
            public static readonly FapiParameter OmniModeForFitting = new FapiParameter(new NumericFapiParameterID(20, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "OmniModeForFitting"));
            public static readonly FapiParameter OmniModeForMeasurement = new FapiParameter(new NumericFapiParameterID(20, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "OmniModeForMeasurement"));
            public static readonly FapiParameter OpenOptimizerEnable = new FapiParameter(new NumericFapiParameterID(20, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "OpenOptimizerEnable"));
            /// <summary>
            /// ClientOutput 23. ProductInput 23 is SlkNotAvailable in this layout; in 6.0,
            /// ProductInput 23 is AmixerSpatialomni.
            /// </summary>
            public static readonly FapiParameter ReplaceOmniByCard = new FapiParameter(new NumericFapiParameterID(20, 23, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "ReplaceOmniByCard"));
            public static readonly FapiParameter ServiceMicMode = new FapiParameter(new NumericFapiParameterID(20, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "ServiceMicMode"));
            public static readonly FapiParameter SideLookCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SideLookCheckboxState"));
            public static readonly FapiParameter SignalSource = new FapiParameter(new NumericFapiParameterID(20, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "SignalSource"));
            /// <summary>
            /// ClientInput 4. It is the only ClientInput parameter whose Communication methods take
            /// no program argument.
            /// </summary>
            public static readonly FapiParameter SingleBinDirAvailable = new FapiParameter(new NumericFapiParameterID(20, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SingleBinDirAvailable"));
            public static readonly FapiParameter SlkNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "SlkNotAvailable"));
            /// <summary>
            /// ProductInput 0 in both layouts. It shares the number with MicMode, ClientOutput 0.
            /// </summary>
            public static readonly FapiParameter SpatialOmniConfig = new FapiParameter(new NumericFapiParameterID(20, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "SpatialOmniConfig"));
            public static readonly FapiParameter SpeechFocusCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SpeechFocusCheckboxState"));
            public static readonly FapiParameter SuppressSpatialOmni = new FapiParameter(new NumericFapiParameterID(20, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SuppressSpatialOmni"));
        }

        /// <summary>
        /// Builds requests for the 3.0 layout. Each method passes fixed coordinates to
        /// RequestBuilder and returns this, so calls can be chained, as in
        /// GetMicMode(p).GetSignalSource(p). The argument order is: service 20, parameter number, a
        /// third number, then for vector calls a fourth number (16, 48 or 8), the
        /// FapiParameterType, the program for per-program parameters, and for writes a format or
        /// step followed by the value. Wherever a fix or ufix format appears, the third number
        /// equals the format's first number. ClientOutput parameters get only Get methods; every
        /// ProductInput and ClientInput parameter also gets a setter.
        /// </summary>
        [ImplementsService(Name = "MicMode", ID = 20, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            /// <summary>
            /// Hands the builder to the FapiCommunication base. Every method reaches it through
            /// RequestBuilder, so all chained calls on one instance go to the same builder. No
            /// method keeps any other state.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads the whole ProductInput 28 vector. The 7 equals the first number of
            /// fix&lt;7,5&gt; used by the formatted setters, and 16 is repeated by both element
            /// overloads. There is no program argument, so one vector serves all programs.
            /// </summary>
            public virtual Communication_3_0 GetAmixerDirUpper()
            {
                RequestBuilder.ReadVector(20, 28, 7, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element overload. It uses the same coordinates and inserts vectorID just before the
            /// 16, so an element read and a whole-vector read of one parameter differ only by that
            /// index. This method does not compare vectorID with 16.
            /// </summary>
            public virtual Communication_3_0 GetAmixerDirUpper(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 28, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Every double is encoded through a new NumberParameter("fix&lt;7,5&gt;").
            /// SettingViewer_3_0 decodes AmixerDirUpper with the same format. Unlike the reads and
            /// the element write, the whole-vector write passes no 16. The argument order here is
            /// service, number, 7, type, format, values.
            /// </summary>
            public virtual Communication_3_0 SetAmixerDirUpper(IEnumerable<double> amixerDirUpper)
            {
                RequestBuilder.WriteVector(20, 28, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }

            /// <summary>
            /// Single-element formatted write. The order is service, number, 7, vectorID, 16, type,
            /// format, value, so the index and the 16 sit where GetAmixerDirUpper(vectorID) puts
            /// them.
            /// </summary>
            public virtual Communication_3_0 SetAmixerDirUpper(uint vectorID, double amixerDirUpper)
            {
                RequestBuilder.WriteVectorElement(20, 28, 7, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }

            /// <summary>
            /// Raw variant. It takes uint words and passes no NumberParameter, so no fix&lt;7,5&gt;
            /// conversion happens here and each uint is passed on as given. Use it when a value is
            /// already in the stored form rather than a double.
            /// </summary>
            public virtual Communication_3_0 SetRawAmixerDirUpper(IEnumerable<uint> amixerDirUpper)
            {
                RequestBuilder.WriteRawVector(20, 28, 7, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }

            /// <summary>
            /// Raw element write. The vectorID and the 16 are placed as in the formatted element
            /// write, and only the NumberParameter is missing.
            /// </summary>
            public virtual Communication_3_0 SetRawAmixerDirUpper(uint vectorID, uint amixerDirUpper)
            {
                RequestBuilder.WriteRawVectorElement(20, 28, 7, vectorID, 16, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }

            /// <summary>
            /// Step-valued vector read. The fourth number is 48 here, not the 16 of AmixerDirUpper
            /// and AmixerStatDir, and both element methods repeat 48. Values are
            /// AmixerOpenOptimizerStep_3_0 objects rather than doubles, so this parameter has no
            /// Raw setter.
            /// </summary>
            public virtual Communication_3_0 GetAmixerOpenOptimizer()
            {
                RequestBuilder.ReadVector(20, 26, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetAmixerOpenOptimizer(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 26, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The whole-vector step write passes no NumberParameter, because the step values are
            /// handed over as they are. SettingViewer_3_0 decodes the same parameter against
            /// AmixerOpenOptimizerStep_3_0.Steps.
            /// </summary>
            public virtual Communication_3_0 SetAmixerOpenOptimizer(IEnumerable<AmixerOpenOptimizerStep_3_0> amixerOpenOptimizer)
            {
                RequestBuilder.WriteVector(20, 26, 7, FapiParameterType.ProductInput, amixerOpenOptimizer);
                return this;
            }

            /// <summary>
            /// Element step write. The index comes before 48, matching
            /// GetAmixerOpenOptimizer(vectorID).
            /// </summary>
            public virtual Communication_3_0 SetAmixerOpenOptimizer(uint vectorID, AmixerOpenOptimizerStep_3_0 amixerOpenOptimizer)
            {
                RequestBuilder.WriteVectorElement(20, 26, 7, vectorID, 48, FapiParameterType.ProductInput, amixerOpenOptimizer);
                return this;
            }

            /// <summary>
            /// Same shape as AmixerOpenOptimizer (7 and 48) with ProductInput 25 and its own step
            /// type. The number becomes 23 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetAmixerSpatialomni()
            {
                RequestBuilder.ReadVector(20, 25, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetAmixerSpatialomni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 25, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetAmixerSpatialomni(IEnumerable<AmixerSpatialomniStep_3_0> amixerSpatialomni)
            {
                RequestBuilder.WriteVector(20, 25, 7, FapiParameterType.ProductInput, amixerSpatialomni);
                return this;
            }

            public virtual Communication_3_0 SetAmixerSpatialomni(uint vectorID, AmixerSpatialomniStep_3_0 amixerSpatialomni)
            {
                RequestBuilder.WriteVectorElement(20, 25, 7, vectorID, 48, FapiParameterType.ProductInput, amixerSpatialomni);
                return this;
            }

            /// <summary>
            /// Step vector like AmixerOpenOptimizer, but with 16 instead of 48, the same as
            /// AmixerDirUpper. Changing any of these numbers means changing all four AmixerStatDir
            /// overloads together.
            /// </summary>
            public virtual Communication_3_0 GetAmixerStatDir()
            {
                RequestBuilder.ReadVector(20, 27, 7, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetAmixerStatDir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 27, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetAmixerStatDir(IEnumerable<AmixerStatDirStep_3_0> amixerStatDir)
            {
                RequestBuilder.WriteVector(20, 27, 7, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }

            public virtual Communication_3_0 SetAmixerStatDir(uint vectorID, AmixerStatDirStep_3_0 amixerStatDir)
            {
                RequestBuilder.WriteVectorElement(20, 27, 7, vectorID, 16, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }

            /// <summary>
            /// Scalar read: service, number, 1 and type, with no fourth number and no program. The
            /// value is a BwncNotAvailableStep_3_0, and the viewer decodes it against that type's
            /// Steps.
            /// </summary>
            public virtual Communication_3_0 GetBwncNotAvailable()
            {
                RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scalar step write without a program, so the value follows the type directly.
            /// </summary>
            public virtual Communication_3_0 SetBwncNotAvailable(BwncNotAvailableStep_3_0 bwncNotAvailable)
            {
                RequestBuilder.WriteScalar(20, 22, 1, FapiParameterType.ProductInput, bwncNotAvailable);
                return this;
            }

            /// <summary>
            /// Per-program scalar read: the program follows the type. Every OnOffLowercaseStep,
            /// YesNoLowercaseStep and TrueFalseLowercaseStep parameter in this class passes 1 as
            /// the third number.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 16, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Per-program scalar write: the program comes before the value. Numeric writes put a
            /// NumberParameter in that place instead. Setting several programs takes one call per
            /// program.
            /// </summary>
            public virtual Communication_3_0 SetDirectionalCheckboxState(OnOffLowercaseStep directionalCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 16, 1, FapiParameterType.ClientInput, program, directionalCheckboxState);
                return this;
            }

            /// <summary>
            /// ClientOutput parameter, so only a getter exists. Its program argument matches the
            /// ReadOnlyProgramDependentStepParameterAccessor used for it in SettingViewer_3_0.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicAdaptiveMicMatchingEnabled(int program)
            {
                RequestBuilder.ReadScalar(20, 6, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientOutput vector read without a program, using the same 7 and 16 as
            /// AmixerDirUpper. The viewer decodes it as numbers in fix&lt;7,5&gt;.
            /// DirectionalMicStaticDirectivityAParameter and DirectionalMicSpatialOnmiAParameter,
            /// by contrast, take a program.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicAParameterMax()
            {
                RequestBuilder.ReadVector(20, 18, 7, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicAParameterMax(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 18, 7, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Parameter 17, directly below the Max at 18. Both are read-only fix&lt;7,5&gt; number
            /// vectors without a program in the viewer.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicAParameterMin()
            {
                RequestBuilder.ReadVector(20, 17, 7, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicAParameterMin(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 17, 7, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ClientOutput 20 per program, with an on/off step. ProductInput 20 is
            /// GainBandsMicModeSingle, another reason the type argument must always go with the
            /// number.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicEnabled(int program)
            {
                RequestBuilder.ReadScalar(20, 20, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program vector read and the only vector here whose third number is 1. The viewer
            /// decodes each element as an OnOffLowercaseStep. In both overloads the program comes
            /// after the type, and in the element form vectorID still comes before 16.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicEnforceStaticDirectivity(int program)
            {
                RequestBuilder.ReadVector(20, 15, 1, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicEnforceStaticDirectivity(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 15, 1, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program read-only scalar with 2. The value is decoded to
            /// DirectionalMicFrequencyCorrectionOffsetStep_3_0 rather than read as a number.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicFrequencyCorrectionOffset(int program)
            {
                RequestBuilder.ReadScalar(20, 12, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// One of the ClientOutput scalars read without a program. The viewer uses a plain
            /// ReadOnlyStepParameterAccessor with TrueFalseLowercaseStep, a step type used nowhere
            /// else in this class.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicFrequencyResponseCorrectionEnabled()
            {
                RequestBuilder.ReadScalar(20, 11, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Per-program read with 3, the same third number as FittingMicMode,
            /// FogFrequencyShapingIndex, InputModeCurveMapping and SignalSource.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicManualOutputSignalSelection(int program)
            {
                RequestBuilder.ReadScalar(20, 13, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientOutput vector read with 6 and 16. The viewer decodes it as ufix&lt;6,0&gt;
            /// numbers. The ProductInput MicrophoneDistanceIndex and MicBinauralDistanceIndex use
            /// the same 6 and 16 but are read as step vectors.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicMicDistanceIndex()
            {
                RequestBuilder.ReadVector(20, 10, 6, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicMicDistanceIndex(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 10, 6, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Scalar read with 5 and no program. The viewer decodes it with fix&lt;5,0&gt;, while
            /// the upper limit at parameter 7 is read with 4 and decoded with ufix&lt;4,0&gt;. The
            /// two limits therefore use different formats.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicMicMatchingLowerLimitInDecibels()
            {
                RequestBuilder.ReadScalar(20, 8, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// The only vector with 2 and 8. Both overloads must keep the 8, which differs from the
            /// 16 of the neighbouring vectors.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicMicMatchingThreshold()
            {
                RequestBuilder.ReadVector(20, 9, 2, 8, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicMicMatchingThreshold(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 9, 2, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Upper-limit read with 4 and no program; see the lower limit at parameter 8 for the
            /// format difference.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicMicMatchingUpperLimitInDecibels()
            {
                RequestBuilder.ReadScalar(20, 7, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ClientOutput 22 per program, decoded as YesNoLowercaseStep. ProductInput 22 is
            /// BwncNotAvailable, so only the type argument tells the two apart.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicReplaceAdaptiveDirMicWithStaticDirMic(int program)
            {
                RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program read with 1. It is decoded with a dedicated step type rather than the
            /// shared yes/no or on/off steps.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic(int program)
            {
                RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program step vector with 7 and 48, the same pair as AmixerSpatialomni. The
            /// element overload places vectorID before 48 and the program after the type.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicSpatialOnmiAParameter(int program)
            {
                RequestBuilder.ReadVector(20, 19, 7, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicSpatialOnmiAParameter(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 19, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program step vector with 7 and 16. ClientOutput 16 is unrelated to ClientInput
            /// 16, DirectionalCheckboxState, which is a scalar.
            /// </summary>
            public virtual Communication_3_0 GetDirectionalMicStaticDirectivityAParameter(int program)
            {
                RequestBuilder.ReadVector(20, 16, 7, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_3_0 GetDirectionalMicStaticDirectivityAParameter(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 16, 7, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientOutput 5 read per program with 2. ClientInput 5, FittingMicMode, is read and
            /// written with 3.
            /// </summary>
            public virtual Communication_3_0 GetFeedbackPathMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 5, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Read side of the writable FittingMicMode. Read and write share 20, 5, 3 and
            /// ClientInput, and both need the program that is being addressed.
            /// </summary>
            public virtual Communication_3_0 GetFittingMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 5, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Takes the version-specific FittingMicModeStep_3_0. The 6.0 method expects
            /// FittingMicModeStep_6_0 and writes ClientInput 4.
            /// </summary>
            public virtual Communication_3_0 SetFittingMicMode(FittingMicModeStep_3_0 fittingMicMode, int program)
            {
                RequestBuilder.WriteScalar(20, 5, 3, FapiParameterType.ClientInput, program, fittingMicMode);
                return this;
            }

            /// <summary>
            /// ProductInput 30, numbered above FmmLimitUpper at 29. Both limits are step scalars
            /// with 2 and have no program.
            /// </summary>
            public virtual Communication_3_0 GetFmmLimitLower()
            {
                RequestBuilder.ReadScalar(20, 30, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Step write: the FmmLimitLowerStep_3_0 value is passed without a NumberParameter.
            /// </summary>
            public virtual Communication_3_0 SetFmmLimitLower(FmmLimitLowerStep_3_0 fmmLimitLower)
            {
                RequestBuilder.WriteScalar(20, 30, 2, FapiParameterType.ProductInput, fmmLimitLower);
                return this;
            }

            public virtual Communication_3_0 GetFmmLimitUpper()
            {
                RequestBuilder.ReadScalar(20, 29, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetFmmLimitUpper(FmmLimitUpperStep_3_0 fmmLimitUpper)
            {
                RequestBuilder.WriteScalar(20, 29, 2, FapiParameterType.ProductInput, fmmLimitUpper);
                return this;
            }

            /// <summary>
            /// Vector with the largest format in this class, fix&lt;12,10&gt;, and 12 as the
            /// matching third number. The same format string appears in both formatted setters and
            /// in SettingViewer_3_0; if only one were changed, writes and reads would use different
            /// formats.
            /// </summary>
            public virtual Communication_3_0 GetFmmMismatchFactor()
            {
                RequestBuilder.ReadVector(20, 6, 12, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetFmmMismatchFactor(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 6, 12, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Encodes each double with fix&lt;12,10&gt;. The whole-vector form omits the 16 that
            /// both element forms pass.
            /// </summary>
            public virtual Communication_3_0 SetFmmMismatchFactor(IEnumerable<double> fmmMismatchFactor)
            {
                RequestBuilder.WriteVector(20, 6, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), fmmMismatchFactor);
                return this;
            }

            public virtual Communication_3_0 SetFmmMismatchFactor(uint vectorID, double fmmMismatchFactor)
            {
                RequestBuilder.WriteVectorElement(20, 6, 12, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), fmmMismatchFactor);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write with 12 and no format; each uint is passed on as given.
            /// </summary>
            public virtual Communication_3_0 SetRawFmmMismatchFactor(IEnumerable<uint> fmmMismatchFactor)
            {
                RequestBuilder.WriteRawVector(20, 6, 12, FapiParameterType.ProductInput, fmmMismatchFactor);
                return this;
            }

            public virtual Communication_3_0 SetRawFmmMismatchFactor(uint vectorID, uint fmmMismatchFactor)
            {
                RequestBuilder.WriteRawVectorElement(20, 6, 12, vectorID, 16, FapiParameterType.ProductInput, fmmMismatchFactor);
                return this;
            }

            /// <summary>
            /// Per-program read-only scalar with 3. It is decoded to
            /// FogFrequencyShapingIndexStep_3_0.
            /// </summary>
            public virtual Communication_3_0 GetFogFrequencyShapingIndex(int program)
            {
                RequestBuilder.ReadScalar(20, 2, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ProductInput 21 with 5 and 16. GainBandsMicModeSingle, one number lower, has the
            /// identical shape and fix&lt;5,0&gt; format, so only the number distinguishes the Dual
            /// and Single overloads.
            /// </summary>
            public virtual Communication_3_0 GetGainBandsMicModeDual()
            {
                RequestBuilder.ReadVector(20, 21, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetGainBandsMicModeDual(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Every element is encoded through one fix&lt;5,0&gt; NumberParameter, the same format
            /// the viewer and MicGain use.
            /// </summary>
            public virtual Communication_3_0 SetGainBandsMicModeDual(IEnumerable<double> gainBandsMicModeDual)
            {
                RequestBuilder.WriteVector(20, 21, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_3_0 SetGainBandsMicModeDual(uint vectorID, double gainBandsMicModeDual)
            {
                RequestBuilder.WriteVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_3_0 SetRawGainBandsMicModeDual(IEnumerable<uint> gainBandsMicModeDual)
            {
                RequestBuilder.WriteRawVector(20, 21, 5, FapiParameterType.ProductInput, gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_3_0 SetRawGainBandsMicModeDual(uint vectorID, uint gainBandsMicModeDual)
            {
                RequestBuilder.WriteRawVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeDual);
                return this;
            }

            /// <summary>
            /// ProductInput 20. Its six overloads mirror the Dual ones with 20 in place of 21.
            /// </summary>
            public virtual Communication_3_0 GetGainBandsMicModeSingle()
            {
                RequestBuilder.ReadVector(20, 20, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetGainBandsMicModeSingle(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetGainBandsMicModeSingle(IEnumerable<double> gainBandsMicModeSingle)
            {
                RequestBuilder.WriteVector(20, 20, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_3_0 SetGainBandsMicModeSingle(uint vectorID, double gainBandsMicModeSingle)
            {
                RequestBuilder.WriteVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_3_0 SetRawGainBandsMicModeSingle(IEnumerable<uint> gainBandsMicModeSingle)
            {
                RequestBuilder.WriteRawVector(20, 20, 5, FapiParameterType.ProductInput, gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_3_0 SetRawGainBandsMicModeSingle(uint vectorID, uint gainBandsMicModeSingle)
            {
                RequestBuilder.WriteRawVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeSingle);
                return this;
            }

            /// <summary>
            /// ClientOutput 4 per program with 3. It is decoded with InputModeCurveMappingStep_3_0.
            /// </summary>
            public virtual Communication_3_0 GetInputModeCurveMapping(int program)
            {
                RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Step vector with 6 and 16, the same numbers as MicrophoneDistanceIndex. This
            /// parameter exists only in 3.0.
            /// </summary>
            public virtual Communication_3_0 GetMicBinauralDistanceIndex()
            {
                RequestBuilder.ReadVector(20, 32, 6, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetMicBinauralDistanceIndex(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 32, 6, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Step vector write with no fourth number, like the other whole-vector writes.
            /// </summary>
            public virtual Communication_3_0 SetMicBinauralDistanceIndex(IEnumerable<MicBinauralDistanceIndexStep_3_0> micBinauralDistanceIndex)
            {
                RequestBuilder.WriteVector(20, 32, 6, FapiParameterType.ProductInput, micBinauralDistanceIndex);
                return this;
            }

            public virtual Communication_3_0 SetMicBinauralDistanceIndex(uint vectorID, MicBinauralDistanceIndexStep_3_0 micBinauralDistanceIndex)
            {
                RequestBuilder.WriteVectorElement(20, 32, 6, vectorID, 16, FapiParameterType.ProductInput, micBinauralDistanceIndex);
                return this;
            }

            /// <summary>
            /// Per-program on/off at ClientInput 3; it becomes ClientInput 2 in 6.0. ClientOutput 3
            /// is SignalSource.
            /// </summary>
            public virtual Communication_3_0 GetMicEnable(int program)
            {
                RequestBuilder.ReadScalar(20, 3, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetMicEnable(OnOffLowercaseStep micEnable, int program)
            {
                RequestBuilder.WriteScalar(20, 3, 1, FapiParameterType.ClientInput, program, micEnable);
                return this;
            }

            /// <summary>
            /// ProductInput 33, the highest number in this layout. It is a step scalar with 2, and
            /// 6.0 moves it to 30.
            /// </summary>
            public virtual Communication_3_0 GetMicFrequencyCompensationOffset()
            {
                RequestBuilder.ReadScalar(20, 33, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetMicFrequencyCompensationOffset(MicFrequencyCompensationOffsetStep_3_0 micFrequencyCompensationOffset)
            {
                RequestBuilder.WriteScalar(20, 33, 2, FapiParameterType.ProductInput, micFrequencyCompensationOffset);
                return this;
            }

            /// <summary>
            /// Per-program number vector with 5 and 16. The viewer uses its only
            /// ReadOnlyProgramDependentNumberVectorParameterAccessor for it and decodes
            /// fix&lt;5,0&gt;. There is no setter because the parameter is ClientOutput.
            /// </summary>
            public virtual Communication_3_0 GetMicGain(int program)
            {
                RequestBuilder.ReadVector(20, 21, 5, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_3_0 GetMicGain(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program on/off at ClientInput 8; 7 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetMicMeasurement(int program)
            {
                RequestBuilder.ReadScalar(20, 8, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetMicMeasurement(OnOffLowercaseStep micMeasurement, int program)
            {
                RequestBuilder.WriteScalar(20, 8, 1, FapiParameterType.ClientInput, program, micMeasurement);
                return this;
            }

            /// <summary>
            /// Per-program ClientOutput 0, read with 6, the largest third number among the scalar
            /// reads in this class. The viewer decodes it with MicModeStep_3_0.
            /// </summary>
            public virtual Communication_3_0 GetMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 0, 6, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// MicModeAdaptive (10), MicModeAutomatic (9) and MicModeEnforceFlat (11) are separate
            /// per-program on/off values. Writing one of them here writes none of the others.
            /// </summary>
            public virtual Communication_3_0 GetMicModeAdaptive(int program)
            {
                RequestBuilder.ReadScalar(20, 10, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetMicModeAdaptive(OnOffLowercaseStep micModeAdaptive, int program)
            {
                RequestBuilder.WriteScalar(20, 10, 1, FapiParameterType.ClientInput, program, micModeAdaptive);
                return this;
            }

            public virtual Communication_3_0 GetMicModeAutomatic(int program)
            {
                RequestBuilder.ReadScalar(20, 9, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetMicModeAutomatic(OnOffLowercaseStep micModeAutomatic, int program)
            {
                RequestBuilder.WriteScalar(20, 9, 1, FapiParameterType.ClientInput, program, micModeAutomatic);
                return this;
            }

            public virtual Communication_3_0 GetMicModeEnforceFlat(int program)
            {
                RequestBuilder.ReadScalar(20, 11, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetMicModeEnforceFlat(OnOffLowercaseStep micModeEnforceFlat, int program)
            {
                RequestBuilder.WriteScalar(20, 11, 1, FapiParameterType.ClientInput, program, micModeEnforceFlat);
                return this;
            }

            /// <summary>
            /// Scalar ProductInput 1 with 5 and no program.
            /// </summary>
            public virtual Communication_3_0 GetMicNfcMaxchannel()
            {
                RequestBuilder.ReadScalar(20, 1, 5, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Encodes the double with ufix&lt;5,0&gt;, the format the viewer uses for the same
            /// parameter. It is the only scalar here with both a formatted setter and a raw one.
            /// </summary>
            public virtual Communication_3_0 SetMicNfcMaxchannel(double micNfcMaxchannel)
            {
                RequestBuilder.WriteScalar(20, 1, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), micNfcMaxchannel);
                return this;
            }

            /// <summary>
            /// Passes the uint as given, with no format.
            /// </summary>
            public virtual Communication_3_0 SetRawMicNfcMaxchannel(uint micNfcMaxchannel)
            {
                RequestBuilder.WriteRawScalar(20, 1, 5, FapiParameterType.ProductInput, micNfcMaxchannel);
                return this;
            }

            /// <summary>
            /// Step vector at ProductInput 31 with 6 and 16. 6.0 keeps the shape, moves it to 29
            /// and gives 31 to MatchingRefFrequency.
            /// </summary>
            public virtual Communication_3_0 GetMicrophoneDistanceIndex()
            {
                RequestBuilder.ReadVector(20, 31, 6, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 GetMicrophoneDistanceIndex(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 31, 6, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetMicrophoneDistanceIndex(IEnumerable<MicrophoneDistanceIndexStep_3_0> microphoneDistanceIndex)
            {
                RequestBuilder.WriteVector(20, 31, 6, FapiParameterType.ProductInput, microphoneDistanceIndex);
                return this;
            }

            public virtual Communication_3_0 SetMicrophoneDistanceIndex(uint vectorID, MicrophoneDistanceIndexStep_3_0 microphoneDistanceIndex)
            {
                RequestBuilder.WriteVectorElement(20, 31, 6, vectorID, 16, FapiParameterType.ProductInput, microphoneDistanceIndex);
                return this;
            }

            /// <summary>
            /// Per-program on/off at ClientInput 17; it becomes 16 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetNarrowFocusCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 17, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetNarrowFocusCheckboxState(OnOffLowercaseStep narrowFocusCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 17, 1, FapiParameterType.ClientInput, program, narrowFocusCheckboxState);
                return this;
            }

            /// <summary>
            /// Step scalar at ProductInput 2 with 2 and no program. It exists only in this layout.
            /// </summary>
            public virtual Communication_3_0 GetNarrowFocusPerformanceSelection()
            {
                RequestBuilder.ReadScalar(20, 2, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetNarrowFocusPerformanceSelection(NarrowFocusPerformanceSelectionStep_3_0 narrowFocusPerformanceSelection)
            {
                RequestBuilder.WriteScalar(20, 2, 2, FapiParameterType.ProductInput, narrowFocusPerformanceSelection);
                return this;
            }

            /// <summary>
            /// Step scalar at ProductInput 24 with 1; 22 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetNfcNotAvailable()
            {
                RequestBuilder.ReadScalar(20, 24, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetNfcNotAvailable(NfcNotAvailableStep_3_0 nfcNotAvailable)
            {
                RequestBuilder.WriteScalar(20, 24, 1, FapiParameterType.ProductInput, nfcNotAvailable);
                return this;
            }

            /// <summary>
            /// Per-program read-only ClientOutput 1 with 2. It is decoded to
            /// NumberOfActiveMicrophonesStep_3_0 rather than read as a number.
            /// </summary>
            public virtual Communication_3_0 GetNumberOfActiveMicrophones(int program)
            {
                RequestBuilder.ReadScalar(20, 1, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Step scalar with 2 at ProductInput 12. OmniModeForMeasurement, at 15, uses 1;
            /// neither takes a program.
            /// </summary>
            public virtual Communication_3_0 GetOmniModeForFitting()
            {
                RequestBuilder.ReadScalar(20, 12, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetOmniModeForFitting(OmniModeForFittingStep_3_0 omniModeForFitting)
            {
                RequestBuilder.WriteScalar(20, 12, 2, FapiParameterType.ProductInput, omniModeForFitting);
                return this;
            }

            /// <summary>
            /// Step scalar at ProductInput 15 with 1.
            /// </summary>
            public virtual Communication_3_0 GetOmniModeForMeasurement()
            {
                RequestBuilder.ReadScalar(20, 15, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetOmniModeForMeasurement(OmniModeForMeasurementStep_3_0 omniModeForMeasurement)
            {
                RequestBuilder.WriteScalar(20, 15, 1, FapiParameterType.ProductInput, omniModeForMeasurement);
                return this;
            }

            /// <summary>
            /// Per-program on/off at ClientInput 7. The ProductInput AmixerOpenOptimizer vector is
            /// a separate parameter.
            /// </summary>
            public virtual Communication_3_0 GetOpenOptimizerEnable(int program)
            {
                RequestBuilder.ReadScalar(20, 7, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetOpenOptimizerEnable(OnOffLowercaseStep openOptimizerEnable, int program)
            {
                RequestBuilder.WriteScalar(20, 7, 1, FapiParameterType.ClientInput, program, openOptimizerEnable);
                return this;
            }

            /// <summary>
            /// Per-program yes/no ClientOutput 23 with only a getter. ProductInput 23 is
            /// SlkNotAvailable.
            /// </summary>
            public virtual Communication_3_0 GetReplaceOmniByCard(int program)
            {
                RequestBuilder.ReadScalar(20, 23, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program ClientInput 14 with 4, the largest third number among the ClientInput
            /// scalars. Its step type is version-specific.
            /// </summary>
            public virtual Communication_3_0 GetServiceMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 14, 4, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetServiceMicMode(ServiceMicModeStep_3_0 serviceMicMode, int program)
            {
                RequestBuilder.WriteScalar(20, 14, 4, FapiParameterType.ClientInput, program, serviceMicMode);
                return this;
            }

            /// <summary>
            /// Per-program on/off at ClientInput 19, the highest ClientInput number in this layout.
            /// </summary>
            public virtual Communication_3_0 GetSideLookCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 19, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetSideLookCheckboxState(OnOffLowercaseStep sideLookCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 19, 1, FapiParameterType.ClientInput, program, sideLookCheckboxState);
                return this;
            }

            /// <summary>
            /// Per-program ClientOutput 3 with 3. ClientInput 3 is MicEnable.
            /// </summary>
            public virtual Communication_3_0 GetSignalSource(int program)
            {
                RequestBuilder.ReadScalar(20, 3, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// The only ClientInput access without a program, so one yes/no value is read
            /// regardless of program. The viewer matches this with a plain
            /// ReadOnlyStepParameterAccessor.
            /// </summary>
            public virtual Communication_3_0 GetSingleBinDirAvailable()
            {
                RequestBuilder.ReadScalar(20, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// WriteScalar receives no program here, so the value follows the type directly.
            /// </summary>
            public virtual Communication_3_0 SetSingleBinDirAvailable(YesNoLowercaseStep singleBinDirAvailable)
            {
                RequestBuilder.WriteScalar(20, 4, 1, FapiParameterType.ClientInput, singleBinDirAvailable);
                return this;
            }

            /// <summary>
            /// Step scalar at ProductInput 23 with 1; 21 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetSlkNotAvailable()
            {
                RequestBuilder.ReadScalar(20, 23, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetSlkNotAvailable(SlkNotAvailableStep_3_0 slkNotAvailable)
            {
                RequestBuilder.WriteScalar(20, 23, 1, FapiParameterType.ProductInput, slkNotAvailable);
                return this;
            }

            /// <summary>
            /// Step scalar at ProductInput 0 with 1, kept at 0 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetSpatialOmniConfig()
            {
                RequestBuilder.ReadScalar(20, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetSpatialOmniConfig(SpatialOmniConfigStep_3_0 spatialOmniConfig)
            {
                RequestBuilder.WriteScalar(20, 0, 1, FapiParameterType.ProductInput, spatialOmniConfig);
                return this;
            }

            /// <summary>
            /// Per-program on/off at ClientInput 18; 17 in 6.0.
            /// </summary>
            public virtual Communication_3_0 GetSpeechFocusCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 18, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetSpeechFocusCheckboxState(OnOffLowercaseStep speechFocusCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 18, 1, FapiParameterType.ClientInput, program, speechFocusCheckboxState);
                return this;
            }

            /// <summary>
            /// Per-program yes/no at ClientInput 13. It differs from
            /// DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic, a read-only ClientOutput with
            /// its own step type.
            /// </summary>
            public virtual Communication_3_0 GetSuppressSpatialOmni(int program)
            {
                RequestBuilder.ReadScalar(20, 13, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_3_0 SetSuppressSpatialOmni(YesNoLowercaseStep suppressSpatialOmni, int program)
            {
                RequestBuilder.WriteScalar(20, 13, 1, FapiParameterType.ClientInput, program, suppressSpatialOmni);
                return this;
            }
        }

        /// <summary>
        /// Read side of the 3.0 layout. Built over one FapiRequest, it exposes one accessor per
        /// parameter. Each accessor wraps a FapiRequestParameterAccessor bound to that request, the
        /// parameter's NumericFapiParameterID, and either a NumberParameter format or a step list.
        /// The accessor kind follows the parameter: number or step, scalar or vector, and
        /// program-dependent exactly where Communication_3_0 takes a program. Step accessors also
        /// receive the IUnknownStepCallback; number accessors do not.
        /// </summary>
        [ImplementsService(Name = "MicMode", ID = 20, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// Creates every accessor here from the same fapiRequest, so each property is set once
            /// construction finishes and reads through that request. The base constructor takes the
            /// request first and the callback second, the reverse of this constructor's parameters.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Number vector accessor with fix<7,5>, the format Communication_3_0 uses to write
                // AmixerDirUpper. No callback is passed because this accessor uses a format, not a
                // step list.
                AmixerDirUpper = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 28, FapiParameterType.ProductInput), new NumberParameter("fix<7,5>")));
                // Step vector accessor. AmixerOpenOptimizerStep_3_0.Steps is passed with the ID,
                // and unknownStepCallback is handed to the accessor separately.
                AmixerOpenOptimizer = new ReadOnlyStepVectorParameterAccessor<AmixerOpenOptimizerStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 26, FapiParameterType.ProductInput), AmixerOpenOptimizerStep_3_0.Steps), unknownStepCallback);
                AmixerSpatialomni = new ReadOnlyStepVectorParameterAccessor<AmixerSpatialomniStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 25, FapiParameterType.ProductInput), AmixerSpatialomniStep_3_0.Steps), unknownStepCallback);
                AmixerStatDir = new ReadOnlyStepVectorParameterAccessor<AmixerStatDirStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 27, FapiParameterType.ProductInput), AmixerStatDirStep_3_0.Steps), unknownStepCallback);
                // Plain step accessor: BwncNotAvailable is ProductInput and has no program
                // argument in Communication_3_0.
                BwncNotAvailable = new ReadOnlyStepParameterAccessor<BwncNotAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 22, FapiParameterType.ProductInput), BwncNotAvailableStep_3_0.Steps), unknownStepCallback);
                // First program-dependent accessor. Its kind matches the program argument of
                // GetDirectionalCheckboxState.
                DirectionalCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 16, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicAdaptiveMicMatchingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 6, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicAParameterMax = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 18, FapiParameterType.ClientOutput), new NumberParameter("fix<7,5>")));
                DirectionalMicAParameterMin = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 17, FapiParameterType.ClientOutput), new NumberParameter("fix<7,5>")));
                DirectionalMicEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 20, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Program-dependent step vector with on/off elements. It matches the per-program
                // vector reads of DirectionalMicEnforceStaticDirectivity.
                DirectionalMicEnforceStaticDirectivity = new ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 15, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicFrequencyCorrectionOffset = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicFrequencyCorrectionOffsetStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 12, FapiParameterType.ClientOutput), DirectionalMicFrequencyCorrectionOffsetStep_3_0.Steps), unknownStepCallback);
                // Plain accessor because the Communication read has no program.
                // TrueFalseLowercaseStep is used for this parameter only.
                DirectionalMicFrequencyResponseCorrectionEnabled = new ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 11, FapiParameterType.ClientOutput), TrueFalseLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicManualOutputSignalSelection = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicManualOutputSignalSelectionStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 13, FapiParameterType.ClientOutput), DirectionalMicManualOutputSignalSelectionStep_3_0.Steps), unknownStepCallback);
                // Decoded as ufix<6,0> numbers, matching the 6 in its reads, although the
                // ProductInput distance indices with the same shape use step vectors.
                DirectionalMicMicDistanceIndex = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 10, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                // fix<5,0> here and ufix<4,0> for the upper limit; each first number equals the
                // third number passed by the corresponding Communication read.
                DirectionalMicMicMatchingLowerLimitInDecibels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 8, FapiParameterType.ClientOutput), new NumberParameter("fix<5,0>")));
                // Step vector over DirectionalMicMicMatchingThresholdStep_3_0, for the parameter
                // read with 2 and 8.
                DirectionalMicMicMatchingThreshold = new ReadOnlyStepVectorParameterAccessor<DirectionalMicMicMatchingThresholdStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 9, FapiParameterType.ClientOutput), DirectionalMicMicMatchingThresholdStep_3_0.Steps), unknownStepCallback);
                DirectionalMicMicMatchingUpperLimitInDecibels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 7, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 22, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 14, FapiParameterType.ClientOutput), DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0.Steps), unknownStepCallback);
                DirectionalMicSpatialOnmiAParameter = new ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicSpatialOnmiAParameterStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 19, FapiParameterType.ClientOutput), DirectionalMicSpatialOnmiAParameterStep_3_0.Steps), unknownStepCallback);
                DirectionalMicStaticDirectivityAParameter = new ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicStaticDirectivityAParameterStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 16, FapiParameterType.ClientOutput), DirectionalMicStaticDirectivityAParameterStep_3_0.Steps), unknownStepCallback);
                FeedbackPathMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FeedbackPathMicModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 5, FapiParameterType.ClientOutput), FeedbackPathMicModeStep_3_0.Steps), unknownStepCallback);
                // ClientInput 5 with FittingMicModeStep_3_0. FeedbackPathMicMode, directly above
                // it, uses ClientOutput 5.
                FittingMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FittingMicModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 5, FapiParameterType.ClientInput), FittingMicModeStep_3_0.Steps), unknownStepCallback);
                FmmLimitLower = new ReadOnlyStepParameterAccessor<FmmLimitLowerStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 30, FapiParameterType.ProductInput), FmmLimitLowerStep_3_0.Steps), unknownStepCallback);
                FmmLimitUpper = new ReadOnlyStepParameterAccessor<FmmLimitUpperStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 29, FapiParameterType.ProductInput), FmmLimitUpperStep_3_0.Steps), unknownStepCallback);
                // fix<12,10> here must equal the format in both formatted FmmMismatchFactor
                // setters.
                FmmMismatchFactor = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 6, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                FogFrequencyShapingIndex = new ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 2, FapiParameterType.ClientOutput), FogFrequencyShapingIndexStep_3_0.Steps), unknownStepCallback);
                // Dual and Single both decode fix<5,0> and differ only by ProductInput 21 and 20.
                GainBandsMicModeDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 21, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>")));
                GainBandsMicModeSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 20, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>")));
                InputModeCurveMapping = new ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 4, FapiParameterType.ClientOutput), InputModeCurveMappingStep_3_0.Steps), unknownStepCallback);
                MicBinauralDistanceIndex = new ReadOnlyStepVectorParameterAccessor<MicBinauralDistanceIndexStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 32, FapiParameterType.ProductInput), MicBinauralDistanceIndexStep_3_0.Steps), unknownStepCallback);
                MicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MicFrequencyCompensationOffset = new ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 33, FapiParameterType.ProductInput), MicFrequencyCompensationOffsetStep_3_0.Steps), unknownStepCallback);
                // Program-dependent number vector: it combines the per-program handling of the
                // step accessors with format decoding. Like the other number accessors, it gets no
                // callback.
                MicGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 21, FapiParameterType.ClientOutput), new NumberParameter("fix<5,0>")));
                MicMeasurement = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 8, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Writing this. makes the assignment target the MicMode property explicit, because
                // the enclosing MicMode class has the same name. The step type here is
                // MicModeStep_3_0.
                this.MicMode = new ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 0, FapiParameterType.ClientOutput), MicModeStep_3_0.Steps), unknownStepCallback);
                MicModeAdaptive = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 10, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MicModeAutomatic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 9, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MicModeEnforceFlat = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 11, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ufix<5,0> matches the format used by SetMicNfcMaxchannel.
                MicNfcMaxchannel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 1, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
                MicrophoneDistanceIndex = new ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 31, FapiParameterType.ProductInput), MicrophoneDistanceIndexStep_3_0.Steps), unknownStepCallback);
                NarrowFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                NarrowFocusPerformanceSelection = new ReadOnlyStepParameterAccessor<NarrowFocusPerformanceSelectionStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 2, FapiParameterType.ProductInput), NarrowFocusPerformanceSelectionStep_3_0.Steps), unknownStepCallback);
                NfcNotAvailable = new ReadOnlyStepParameterAccessor<NfcNotAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 24, FapiParameterType.ProductInput), NfcNotAvailableStep_3_0.Steps), unknownStepCallback);
                // Step accessor rather than a number accessor, matching the step type used for
                // NumberOfActiveMicrophones.
                NumberOfActiveMicrophones = new ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 1, FapiParameterType.ClientOutput), NumberOfActiveMicrophonesStep_3_0.Steps), unknownStepCallback);
                OmniModeForFitting = new ReadOnlyStepParameterAccessor<OmniModeForFittingStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 12, FapiParameterType.ProductInput), OmniModeForFittingStep_3_0.Steps), unknownStepCallback);
                OmniModeForMeasurement = new ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 15, FapiParameterType.ProductInput), OmniModeForMeasurementStep_3_0.Steps), unknownStepCallback);
                OpenOptimizerEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                ReplaceOmniByCard = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 23, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                ServiceMicMode = new ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 14, FapiParameterType.ClientInput), ServiceMicModeStep_3_0.Steps), unknownStepCallback);
                SideLookCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                SignalSource = new ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 3, FapiParameterType.ClientOutput), SignalSourceStep_3_0.Steps), unknownStepCallback);
                // Plain step accessor, because the Communication methods for this ClientInput
                // parameter take no program.
                SingleBinDirAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 4, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                SlkNotAvailable = new ReadOnlyStepParameterAccessor<SlkNotAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 23, FapiParameterType.ProductInput), SlkNotAvailableStep_3_0.Steps), unknownStepCallback);
                SpatialOmniConfig = new ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 0, FapiParameterType.ProductInput), SpatialOmniConfigStep_3_0.Steps), unknownStepCallback);
                SpeechFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 18, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                SuppressSpatialOmni = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 13, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Get-only virtual properties, each assigned once in the constructor. Being virtual,
            /// any of them can be overridden by a subclass.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerDirUpper { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerOpenOptimizerStep_3_0> AmixerOpenOptimizer { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerSpatialomniStep_3_0> AmixerSpatialomni { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerStatDirStep_3_0> AmixerStatDir { get; }
            public virtual ReadOnlyStepParameterAccessor<BwncNotAvailableStep_3_0> BwncNotAvailable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicAdaptiveMicMatchingEnabled { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMax { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMin { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicEnabled { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep> DirectionalMicEnforceStaticDirectivity { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicFrequencyCorrectionOffsetStep_3_0> DirectionalMicFrequencyCorrectionOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep> DirectionalMicFrequencyResponseCorrectionEnabled { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicManualOutputSignalSelectionStep_3_0> DirectionalMicManualOutputSignalSelection { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicMicDistanceIndex { get; }
            public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingLowerLimitInDecibels { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<DirectionalMicMicMatchingThresholdStep_3_0> DirectionalMicMicMatchingThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingUpperLimitInDecibels { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_3_0> DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicSpatialOnmiAParameterStep_3_0> DirectionalMicSpatialOnmiAParameter { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicStaticDirectivityAParameterStep_3_0> DirectionalMicStaticDirectivityAParameter { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FeedbackPathMicModeStep_3_0> FeedbackPathMicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FittingMicModeStep_3_0> FittingMicMode { get; }
            public virtual ReadOnlyStepParameterAccessor<FmmLimitLowerStep_3_0> FmmLimitLower { get; }
            public virtual ReadOnlyStepParameterAccessor<FmmLimitUpperStep_3_0> FmmLimitUpper { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FmmMismatchFactor { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_3_0> FogFrequencyShapingIndex { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeDual { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeSingle { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_3_0> InputModeCurveMapping { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<MicBinauralDistanceIndexStep_3_0> MicBinauralDistanceIndex { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_3_0> MicFrequencyCompensationOffset { get; }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGain { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicMeasurement { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_3_0> MicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAdaptive { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAutomatic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeEnforceFlat { get; }
            public virtual ReadOnlyNumberParameterAccessor MicNfcMaxchannel { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_3_0> MicrophoneDistanceIndex { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> NarrowFocusCheckboxState { get; }
            public virtual ReadOnlyStepParameterAccessor<NarrowFocusPerformanceSelectionStep_3_0> NarrowFocusPerformanceSelection { get; }
            public virtual ReadOnlyStepParameterAccessor<NfcNotAvailableStep_3_0> NfcNotAvailable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_3_0> NumberOfActiveMicrophones { get; }
            public virtual ReadOnlyStepParameterAccessor<OmniModeForFittingStep_3_0> OmniModeForFitting { get; }
            public virtual ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_3_0> OmniModeForMeasurement { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OpenOptimizerEnable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> ReplaceOmniByCard { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_3_0> ServiceMicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SideLookCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_3_0> SignalSource { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SingleBinDirAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<SlkNotAvailableStep_3_0> SlkNotAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_3_0> SpatialOmniConfig { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechFocusCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> SuppressSpatialOmni { get; }
        }

        /// <summary>
        /// Catalogue for the 6.0 layout. Compared with 3.0, BwncNotAvailable,
        /// MicBinauralDistanceIndex and NarrowFocusPerformanceSelection are gone.
        /// EffectiveAParameter, MatchingRefFrequency, MicDelayMode and RecommendedAcpBasedMicDelay
        /// are new. ClientOutput numbers are unchanged, and most ClientInput and ProductInput
        /// numbers move. For example, ProductInput 24 is NfcNotAvailable in 3.0 but
        /// AmixerOpenOptimizer here, so the two catalogues must not be mixed.
        /// </summary>
        public static class Parameters_6_0
        {
            /// <summary>
            /// ProductInput 26, where 3.0 had AmixerOpenOptimizer. The 3.0 number for this
            /// parameter, 28, now belongs to FmmLimitLower.
            /// </summary>
            public static readonly FapiParameter AmixerDirUpper = new FapiParameter(new NumericFapiParameterID(20, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerDirUpper"));
            public static readonly FapiParameter AmixerOpenOptimizer = new FapiParameter(new NumericFapiParameterID(20, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerOpenOptimizer"));
            public static readonly FapiParameter AmixerSpatialomni = new FapiParameter(new NumericFapiParameterID(20, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerSpatialomni"));
            public static readonly FapiParameter AmixerStatDir = new FapiParameter(new NumericFapiParameterID(20, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "AmixerStatDir"));
            /// <summary>
            /// Every ClientInput number that 3.0 also has is one lower here, so 16 becomes 15.
            /// ClientOutput 15 is DirectionalMicEnforceStaticDirectivity.
            /// </summary>
            public static readonly FapiParameter DirectionalCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "DirectionalCheckboxState"));
            /// <summary>
            /// From here on the ClientOutput entries keep exactly the numbers of their 3.0
            /// counterparts.
            /// </summary>
            public static readonly FapiParameter DirectionalMicAdaptiveMicMatchingEnabled = new FapiParameter(new NumericFapiParameterID(20, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAdaptiveMicMatchingEnabled"));
            public static readonly FapiParameter DirectionalMicAParameterMax = new FapiParameter(new NumericFapiParameterID(20, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAParameterMax"));
            public static readonly FapiParameter DirectionalMicAParameterMin = new FapiParameter(new NumericFapiParameterID(20, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicAParameterMin"));
            public static readonly FapiParameter DirectionalMicEnabled = new FapiParameter(new NumericFapiParameterID(20, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicEnabled"));
            public static readonly FapiParameter DirectionalMicEnforceStaticDirectivity = new FapiParameter(new NumericFapiParameterID(20, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicEnforceStaticDirectivity"));
            public static readonly FapiParameter DirectionalMicFrequencyCorrectionOffset = new FapiParameter(new NumericFapiParameterID(20, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicFrequencyCorrectionOffset"));
            public static readonly FapiParameter DirectionalMicFrequencyResponseCorrectionEnabled = new FapiParameter(new NumericFapiParameterID(20, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicFrequencyResponseCorrectionEnabled"));
            public static readonly FapiParameter DirectionalMicManualOutputSignalSelection = new FapiParameter(new NumericFapiParameterID(20, 13, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicManualOutputSignalSelection"));
            public static readonly FapiParameter DirectionalMicMicDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicDistanceIndex"));
            public static readonly FapiParameter DirectionalMicMicMatchingLowerLimitInDecibels = new FapiParameter(new NumericFapiParameterID(20, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingLowerLimitInDecibels"));
            public static readonly FapiParameter DirectionalMicMicMatchingThreshold = new FapiParameter(new NumericFapiParameterID(20, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingThreshold"));
            public static readonly FapiParameter DirectionalMicMicMatchingUpperLimitInDecibels = new FapiParameter(new NumericFapiParameterID(20, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicMicMatchingUpperLimitInDecibels"));
            public static readonly FapiParameter DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new FapiParameter(new NumericFapiParameterID(20, 22, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic"));
            public static readonly FapiParameter DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new FapiParameter(new NumericFapiParameterID(20, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"));
            public static readonly FapiParameter DirectionalMicSpatialOnmiAParameter = new FapiParameter(new NumericFapiParameterID(20, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicSpatialOnmiAParameter"));
            public static readonly FapiParameter DirectionalMicStaticDirectivityAParameter = new FapiParameter(new NumericFapiParameterID(20, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "DirectionalMicStaticDirectivityAParameter"));
            /// <summary>
            /// The only ClientOutputStatus parameter in either layout. Its number 24 is also
            /// AmixerOpenOptimizer's as ProductInput, and 24 is not used as a ClientOutput number
            /// here.
            /// </summary>
            public static readonly FapiParameter EffectiveAParameter = new FapiParameter(new NumericFapiParameterID(20, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MicMode", "EffectiveAParameter"));
            public static readonly FapiParameter FeedbackPathMicMode = new FapiParameter(new NumericFapiParameterID(20, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "FeedbackPathMicMode"));
            /// <summary>
            /// ClientInput 4 (5 in 3.0). ClientOutput 4 is InputModeCurveMapping.
            /// </summary>
            public static readonly FapiParameter FittingMicMode = new FapiParameter(new NumericFapiParameterID(20, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "FittingMicMode"));
            public static readonly FapiParameter FmmLimitLower = new FapiParameter(new NumericFapiParameterID(20, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmLimitLower"));
            public static readonly FapiParameter FmmLimitUpper = new FapiParameter(new NumericFapiParameterID(20, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmLimitUpper"));
            /// <summary>
            /// ProductInput 5 here, one lower than in 3.0.
            /// </summary>
            public static readonly FapiParameter FmmMismatchFactor = new FapiParameter(new NumericFapiParameterID(20, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "FmmMismatchFactor"));
            public static readonly FapiParameter FogFrequencyShapingIndex = new FapiParameter(new NumericFapiParameterID(20, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "FogFrequencyShapingIndex"));
            public static readonly FapiParameter GainBandsMicModeDual = new FapiParameter(new NumericFapiParameterID(20, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "GainBandsMicModeDual"));
            public static readonly FapiParameter GainBandsMicModeSingle = new FapiParameter(new NumericFapiParameterID(20, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "GainBandsMicModeSingle"));
            public static readonly FapiParameter InputModeCurveMapping = new FapiParameter(new NumericFapiParameterID(20, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "InputModeCurveMapping"));
            /// <summary>
            /// New ProductInput 31, which in 3.0 was MicrophoneDistanceIndex; that parameter is now
            /// 29.
            /// </summary>
            public static readonly FapiParameter MatchingRefFrequency = new FapiParameter(new NumericFapiParameterID(20, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MatchingRefFrequency"));
            /// <summary>
            /// New ClientInput 32, above the 2 to 18 used by the other ClientInput parameters in
            /// this layout.
            /// </summary>
            public static readonly FapiParameter MicDelayMode = new FapiParameter(new NumericFapiParameterID(20, 32, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicDelayMode"));
            /// <summary>
            /// ClientInput 2 here; ClientInput 3, MicEnable in 3.0, is SingleBinDirAvailable in
            /// this layout.
            /// </summary>
            public static readonly FapiParameter MicEnable = new FapiParameter(new NumericFapiParameterID(20, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicEnable"));
            /// <summary>
            /// ProductInput 30 here (33 in 3.0); no parameter in this catalogue uses 33.
            /// </summary>
            public static readonly FapiParameter MicFrequencyCompensationOffset = new FapiParameter(new NumericFapiParameterID(20, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicFrequencyCompensationOffset"));
            public static readonly FapiParameter MicGain = new FapiParameter(new NumericFapiParameterID(20, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "MicGain"));
            public static readonly FapiParameter MicMeasurement = new FapiParameter(new NumericFapiParameterID(20, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicMeasurement"));
            public static readonly FapiParameter MicMode = new FapiParameter(new NumericFapiParameterID(20, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "MicMode"));
            public static readonly FapiParameter MicModeAdaptive = new FapiParameter(new NumericFapiParameterID(20, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeAdaptive"));
            public static readonly FapiParameter MicModeAutomatic = new FapiParameter(new NumericFapiParameterID(20, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeAutomatic"));
            public static readonly FapiParameter MicModeEnforceFlat = new FapiParameter(new NumericFapiParameterID(20, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "MicModeEnforceFlat"));
            /// <summary>
            /// One of only two ProductInput numbers kept from 3.0, the other being
            /// SpatialOmniConfig at 0.
            /// </summary>
            public static readonly FapiParameter MicNfcMaxchannel = new FapiParameter(new NumericFapiParameterID(20, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicNfcMaxchannel"));
            public static readonly FapiParameter MicrophoneDistanceIndex = new FapiParameter(new NumericFapiParameterID(20, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "MicrophoneDistanceIndex"));
            public static readonly FapiParameter NarrowFocusCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "NarrowFocusCheckboxState"));
            /// <summary>
            /// ProductInput 22, the number BwncNotAvailable had in 3.0.
            /// </summary>
            public static readonly FapiParameter NfcNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "NfcNotAvailable"));
            public static readonly FapiParameter NumberOfActiveMicrophones = new FapiParameter(new NumericFapiParameterID(20, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "NumberOfActiveMicrophones"));
            public static readonly FapiParameter OmniModeForFitting = new FapiParameter(new NumericFapiParameterID(20, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "OmniModeForFitting"));
            public static readonly FapiParameter OmniModeForMeasurement = new FapiParameter(new NumericFapiParameterID(20, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "OmniModeForMeasurement"));
            public static readonly FapiParameter OpenOptimizerEnable = new FapiParameter(new NumericFapiParameterID(20, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "OpenOptimizerEnable"));
            /// <summary>
            /// New ClientOutput 25, placed after 23 because 24 is used only by the
            /// ClientOutputStatus parameter.
            /// </summary>
            public static readonly FapiParameter RecommendedAcpBasedMicDelay = new FapiParameter(new NumericFapiParameterID(20, 25, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "RecommendedAcpBasedMicDelay"));
            public static readonly FapiParameter ReplaceOmniByCard = new FapiParameter(new NumericFapiParameterID(20, 23, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "ReplaceOmniByCard"));
            public static readonly FapiParameter ServiceMicMode = new FapiParameter(new NumericFapiParameterID(20, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "ServiceMicMode"));
            public static readonly FapiParameter SideLookCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SideLookCheckboxState"));
            public static readonly FapiParameter SignalSource = new FapiParameter(new NumericFapiParameterID(20, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("MicMode", "SignalSource"));
            /// <summary>
            /// ClientInput 3, where 3.0 had MicEnable. A 3.0 number used with this layout would
            /// address this parameter.
            /// </summary>
            public static readonly FapiParameter SingleBinDirAvailable = new FapiParameter(new NumericFapiParameterID(20, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SingleBinDirAvailable"));
            public static readonly FapiParameter SlkNotAvailable = new FapiParameter(new NumericFapiParameterID(20, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "SlkNotAvailable"));
            public static readonly FapiParameter SpatialOmniConfig = new FapiParameter(new NumericFapiParameterID(20, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MicMode", "SpatialOmniConfig"));
            public static readonly FapiParameter SpeechFocusCheckboxState = new FapiParameter(new NumericFapiParameterID(20, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SpeechFocusCheckboxState"));
            public static readonly FapiParameter SuppressSpatialOmni = new FapiParameter(new NumericFapiParameterID(20, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("MicMode", "SuppressSpatialOmni"));
        }

        /// <summary>
        /// Same chainable pattern and argument order as Communication_3_0, with the 6.0 numbers and
        /// _6_0 step types. Both classes derive directly from FapiCommunication and share no
        /// method, so a change to the pattern has to be made in both. The ClientOutput-only-getter
        /// rule holds here too, with ClientOutputStatus treated the same way.
        /// </summary>
        [ImplementsService(Name = "MicMode", ID = 20, Version = "6.0", IsReleased = true)]
        public class Communication_6_0 : FapiCommunication
        {
            /// <summary>
            /// Same builder wiring as the 3.0 class; RequestBuilder is the only state the methods
            /// use.
            /// </summary>
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// ProductInput 26 (28 in 3.0). The 7, the 16 and fix&lt;7,5&gt; are unchanged, so
            /// across all six AmixerDirUpper overloads only the number differs between versions.
            /// </summary>
            public virtual Communication_6_0 GetAmixerDirUpper()
            {
                RequestBuilder.ReadVector(20, 26, 7, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetAmixerDirUpper(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 26, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Encodes with fix&lt;7,5&gt;, the same format SettingViewer_6_0 uses for
            /// AmixerDirUpper.
            /// </summary>
            public virtual Communication_6_0 SetAmixerDirUpper(IEnumerable<double> amixerDirUpper)
            {
                RequestBuilder.WriteVector(20, 26, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }

            public virtual Communication_6_0 SetAmixerDirUpper(uint vectorID, double amixerDirUpper)
            {
                RequestBuilder.WriteVectorElement(20, 26, 7, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }

            /// <summary>
            /// Raw write at 26. A uint prepared for the 3.0 layout is written here to the number of
            /// the same parameter, not to 28.
            /// </summary>
            public virtual Communication_6_0 SetRawAmixerDirUpper(IEnumerable<uint> amixerDirUpper)
            {
                RequestBuilder.WriteRawVector(20, 26, 7, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }

            public virtual Communication_6_0 SetRawAmixerDirUpper(uint vectorID, uint amixerDirUpper)
            {
                RequestBuilder.WriteRawVectorElement(20, 26, 7, vectorID, 16, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }

            /// <summary>
            /// ProductInput 24 with 7 and 48. EffectiveAParameter also uses 24 but as
            /// ClientOutputStatus, and the type argument keeps them apart.
            /// </summary>
            public virtual Communication_6_0 GetAmixerOpenOptimizer()
            {
                RequestBuilder.ReadVector(20, 24, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetAmixerOpenOptimizer(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 24, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Expects the 6.0 step type, AmixerOpenOptimizerStep_6_0.
            /// </summary>
            public virtual Communication_6_0 SetAmixerOpenOptimizer(IEnumerable<AmixerOpenOptimizerStep_6_0> amixerOpenOptimizer)
            {
                RequestBuilder.WriteVector(20, 24, 7, FapiParameterType.ProductInput, amixerOpenOptimizer);
                return this;
            }

            public virtual Communication_6_0 SetAmixerOpenOptimizer(uint vectorID, AmixerOpenOptimizerStep_6_0 amixerOpenOptimizer)
            {
                RequestBuilder.WriteVectorElement(20, 24, 7, vectorID, 48, FapiParameterType.ProductInput, amixerOpenOptimizer);
                return this;
            }

            /// <summary>
            /// ProductInput 23 with 7 and 48. In 3.0, ProductInput 23 was SlkNotAvailable.
            /// </summary>
            public virtual Communication_6_0 GetAmixerSpatialomni()
            {
                RequestBuilder.ReadVector(20, 23, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetAmixerSpatialomni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 23, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetAmixerSpatialomni(IEnumerable<AmixerSpatialomniStep_6_0> amixerSpatialomni)
            {
                RequestBuilder.WriteVector(20, 23, 7, FapiParameterType.ProductInput, amixerSpatialomni);
                return this;
            }

            public virtual Communication_6_0 SetAmixerSpatialomni(uint vectorID, AmixerSpatialomniStep_6_0 amixerSpatialomni)
            {
                RequestBuilder.WriteVectorElement(20, 23, 7, vectorID, 48, FapiParameterType.ProductInput, amixerSpatialomni);
                return this;
            }

            /// <summary>
            /// ProductInput 25 with 7 and 16; all four overloads must keep that pair together.
            /// </summary>
            public virtual Communication_6_0 GetAmixerStatDir()
            {
                RequestBuilder.ReadVector(20, 25, 7, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetAmixerStatDir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 25, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetAmixerStatDir(IEnumerable<AmixerStatDirStep_6_0> amixerStatDir)
            {
                RequestBuilder.WriteVector(20, 25, 7, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }

            public virtual Communication_6_0 SetAmixerStatDir(uint vectorID, AmixerStatDirStep_6_0 amixerStatDir)
            {
                RequestBuilder.WriteVectorElement(20, 25, 7, vectorID, 16, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }

            /// <summary>
            /// ClientInput 15. ClientOutput 15 is DirectionalMicEnforceStaticDirectivity, a
            /// per-program vector, and the type argument separates them.
            /// </summary>
            public virtual Communication_6_0 GetDirectionalCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 15, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetDirectionalCheckboxState(OnOffLowercaseStep directionalCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 15, 1, FapiParameterType.ClientInput, program, directionalCheckboxState);
                return this;
            }

            /// <summary>
            /// The ClientOutput getters keep their 3.0 numbers and leading arguments. From here to
            /// GetDirectionalMicStaticDirectivityAParameter they differ from 3.0 only in return
            /// type and step types.
            /// </summary>
            public virtual Communication_6_0 GetDirectionalMicAdaptiveMicMatchingEnabled(int program)
            {
                RequestBuilder.ReadScalar(20, 6, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Not program-dependent, unlike StaticDirectivityAParameter and SpatialOnmiAParameter,
            /// which take a program.
            /// </summary>
            public virtual Communication_6_0 GetDirectionalMicAParameterMax()
            {
                RequestBuilder.ReadVector(20, 18, 7, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicAParameterMax(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 18, 7, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicAParameterMin()
            {
                RequestBuilder.ReadVector(20, 17, 7, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicAParameterMin(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 17, 7, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicEnabled(int program)
            {
                RequestBuilder.ReadScalar(20, 20, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program on/off vector with 1 and 16.
            /// </summary>
            public virtual Communication_6_0 GetDirectionalMicEnforceStaticDirectivity(int program)
            {
                RequestBuilder.ReadVector(20, 15, 1, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicEnforceStaticDirectivity(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 15, 1, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicFrequencyCorrectionOffset(int program)
            {
                RequestBuilder.ReadScalar(20, 12, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicFrequencyResponseCorrectionEnabled()
            {
                RequestBuilder.ReadScalar(20, 11, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicManualOutputSignalSelection(int program)
            {
                RequestBuilder.ReadScalar(20, 13, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicMicDistanceIndex()
            {
                RequestBuilder.ReadVector(20, 10, 6, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicMicDistanceIndex(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 10, 6, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicMicMatchingLowerLimitInDecibels()
            {
                RequestBuilder.ReadScalar(20, 8, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Still the vector with 2 and 8; both overloads must keep the 8.
            /// </summary>
            public virtual Communication_6_0 GetDirectionalMicMicMatchingThreshold()
            {
                RequestBuilder.ReadVector(20, 9, 2, 8, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicMicMatchingThreshold(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 9, 2, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicMicMatchingUpperLimitInDecibels()
            {
                RequestBuilder.ReadScalar(20, 7, 4, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicReplaceAdaptiveDirMicWithStaticDirMic(int program)
            {
                RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic(int program)
            {
                RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Per-program step vector with 7 and 48. The viewer decodes it with
            /// DirectionalMicSpatialOnmiAParameterStep_6_0.
            /// </summary>
            public virtual Communication_6_0 GetDirectionalMicSpatialOnmiAParameter(int program)
            {
                RequestBuilder.ReadVector(20, 19, 7, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicSpatialOnmiAParameter(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 19, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicStaticDirectivityAParameter(int program)
            {
                RequestBuilder.ReadVector(20, 16, 7, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetDirectionalMicStaticDirectivityAParameter(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 16, 7, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Reads the ClientOutputStatus vector with 24 and 48; 24 is the largest third number
            /// in this class. It has no program and no setter. The viewer decodes it as
            /// ufix&lt;24,0&gt; numbers.
            /// </summary>
            public virtual Communication_6_0 GetEffectiveAParameter()
            {
                RequestBuilder.ReadVector(20, 24, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Element read: keeps 24 and puts vectorID before 48, as the other element reads do.
            /// </summary>
            public virtual Communication_6_0 GetEffectiveAParameter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 24, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// ClientOutput 5 with 2, unchanged from 3.0. ClientInput 5 is no longer FittingMicMode
            /// in this layout.
            /// </summary>
            public virtual Communication_6_0 GetFeedbackPathMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 5, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientInput 4 here (5 in 3.0). Read and write must both use 4 with the program being
            /// addressed.
            /// </summary>
            public virtual Communication_6_0 GetFittingMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Writes a FittingMicModeStep_6_0 for one program; the program comes before the value.
            /// </summary>
            public virtual Communication_6_0 SetFittingMicMode(FittingMicModeStep_6_0 fittingMicMode, int program)
            {
                RequestBuilder.WriteScalar(20, 4, 3, FapiParameterType.ClientInput, program, fittingMicMode);
                return this;
            }

            /// <summary>
            /// ProductInput 28, the number AmixerDirUpper had in 3.0.
            /// </summary>
            public virtual Communication_6_0 GetFmmLimitLower()
            {
                RequestBuilder.ReadScalar(20, 28, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetFmmLimitLower(FmmLimitLowerStep_6_0 fmmLimitLower)
            {
                RequestBuilder.WriteScalar(20, 28, 2, FapiParameterType.ProductInput, fmmLimitLower);
                return this;
            }

            /// <summary>
            /// ProductInput 27, directly below FmmLimitLower at 28, as in 3.0.
            /// </summary>
            public virtual Communication_6_0 GetFmmLimitUpper()
            {
                RequestBuilder.ReadScalar(20, 27, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetFmmLimitUpper(FmmLimitUpperStep_6_0 fmmLimitUpper)
            {
                RequestBuilder.WriteScalar(20, 27, 2, FapiParameterType.ProductInput, fmmLimitUpper);
                return this;
            }

            /// <summary>
            /// ProductInput 5 (6 in 3.0), still with 12 and fix&lt;12,10&gt;.
            /// </summary>
            public virtual Communication_6_0 GetFmmMismatchFactor()
            {
                RequestBuilder.ReadVector(20, 5, 12, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetFmmMismatchFactor(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 5, 12, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Encodes with fix&lt;12,10&gt;, the same format SettingViewer_6_0 uses.
            /// </summary>
            public virtual Communication_6_0 SetFmmMismatchFactor(IEnumerable<double> fmmMismatchFactor)
            {
                RequestBuilder.WriteVector(20, 5, 12, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), fmmMismatchFactor);
                return this;
            }

            public virtual Communication_6_0 SetFmmMismatchFactor(uint vectorID, double fmmMismatchFactor)
            {
                RequestBuilder.WriteVectorElement(20, 5, 12, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<12,10>"), fmmMismatchFactor);
                return this;
            }

            public virtual Communication_6_0 SetRawFmmMismatchFactor(IEnumerable<uint> fmmMismatchFactor)
            {
                RequestBuilder.WriteRawVector(20, 5, 12, FapiParameterType.ProductInput, fmmMismatchFactor);
                return this;
            }

            public virtual Communication_6_0 SetRawFmmMismatchFactor(uint vectorID, uint fmmMismatchFactor)
            {
                RequestBuilder.WriteRawVectorElement(20, 5, 12, vectorID, 16, FapiParameterType.ProductInput, fmmMismatchFactor);
                return this;
            }

            public virtual Communication_6_0 GetFogFrequencyShapingIndex(int program)
            {
                RequestBuilder.ReadScalar(20, 2, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Dual is now 20 and Single 19, keeping Dual one above Single. The format stays
            /// fix&lt;5,0&gt;.
            /// </summary>
            public virtual Communication_6_0 GetGainBandsMicModeDual()
            {
                RequestBuilder.ReadVector(20, 20, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetGainBandsMicModeDual(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetGainBandsMicModeDual(IEnumerable<double> gainBandsMicModeDual)
            {
                RequestBuilder.WriteVector(20, 20, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_6_0 SetGainBandsMicModeDual(uint vectorID, double gainBandsMicModeDual)
            {
                RequestBuilder.WriteVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_6_0 SetRawGainBandsMicModeDual(IEnumerable<uint> gainBandsMicModeDual)
            {
                RequestBuilder.WriteRawVector(20, 20, 5, FapiParameterType.ProductInput, gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_6_0 SetRawGainBandsMicModeDual(uint vectorID, uint gainBandsMicModeDual)
            {
                RequestBuilder.WriteRawVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeDual);
                return this;
            }

            /// <summary>
            /// ProductInput 19. The formatted and raw variants mirror the Dual ones with 19 in
            /// place of 20.
            /// </summary>
            public virtual Communication_6_0 GetGainBandsMicModeSingle()
            {
                RequestBuilder.ReadVector(20, 19, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetGainBandsMicModeSingle(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetGainBandsMicModeSingle(IEnumerable<double> gainBandsMicModeSingle)
            {
                RequestBuilder.WriteVector(20, 19, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_6_0 SetGainBandsMicModeSingle(uint vectorID, double gainBandsMicModeSingle)
            {
                RequestBuilder.WriteVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_6_0 SetRawGainBandsMicModeSingle(IEnumerable<uint> gainBandsMicModeSingle)
            {
                RequestBuilder.WriteRawVector(20, 19, 5, FapiParameterType.ProductInput, gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_6_0 SetRawGainBandsMicModeSingle(uint vectorID, uint gainBandsMicModeSingle)
            {
                RequestBuilder.WriteRawVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeSingle);
                return this;
            }

            /// <summary>
            /// ClientOutput 4 per program. ClientInput 4 is FittingMicMode in this layout.
            /// </summary>
            public virtual Communication_6_0 GetInputModeCurveMapping(int program)
            {
                RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// New in 6.0: a step scalar at ProductInput 31 with 2 and no program.
            /// </summary>
            public virtual Communication_6_0 GetMatchingRefFrequency()
            {
                RequestBuilder.ReadScalar(20, 31, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes a MatchingRefFrequencyStep_6_0 with no format and no program.
            /// </summary>
            public virtual Communication_6_0 SetMatchingRefFrequency(MatchingRefFrequencyStep_6_0 matchingRefFrequency)
            {
                RequestBuilder.WriteScalar(20, 31, 2, FapiParameterType.ProductInput, matchingRefFrequency);
                return this;
            }

            /// <summary>
            /// New per-program ClientInput 32 with 2. Its values are MicDelayModeStep_6_0 steps.
            /// </summary>
            public virtual Communication_6_0 GetMicDelayMode(int program)
            {
                RequestBuilder.ReadScalar(20, 32, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// The program again comes before the value, so writing several programs takes one call
            /// each.
            /// </summary>
            public virtual Communication_6_0 SetMicDelayMode(MicDelayModeStep_6_0 micDelayMode, int program)
            {
                RequestBuilder.WriteScalar(20, 32, 2, FapiParameterType.ClientInput, program, micDelayMode);
                return this;
            }

            /// <summary>
            /// ClientInput 2 here (3 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetMicEnable(int program)
            {
                RequestBuilder.ReadScalar(20, 2, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetMicEnable(OnOffLowercaseStep micEnable, int program)
            {
                RequestBuilder.WriteScalar(20, 2, 1, FapiParameterType.ClientInput, program, micEnable);
                return this;
            }

            /// <summary>
            /// ProductInput 30 (33 in 3.0), a step scalar with 2.
            /// </summary>
            public virtual Communication_6_0 GetMicFrequencyCompensationOffset()
            {
                RequestBuilder.ReadScalar(20, 30, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetMicFrequencyCompensationOffset(MicFrequencyCompensationOffsetStep_6_0 micFrequencyCompensationOffset)
            {
                RequestBuilder.WriteScalar(20, 30, 2, FapiParameterType.ProductInput, micFrequencyCompensationOffset);
                return this;
            }

            /// <summary>
            /// Per-program number vector with 5 and 16, unchanged from 3.0. There is no setter.
            /// </summary>
            public virtual Communication_6_0 GetMicGain(int program)
            {
                RequestBuilder.ReadVector(20, 21, 5, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_6_0 GetMicGain(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientInput 7 here (8 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetMicMeasurement(int program)
            {
                RequestBuilder.ReadScalar(20, 7, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetMicMeasurement(OnOffLowercaseStep micMeasurement, int program)
            {
                RequestBuilder.WriteScalar(20, 7, 1, FapiParameterType.ClientInput, program, micMeasurement);
                return this;
            }

            /// <summary>
            /// ClientOutput 0 with 6, unchanged. It is decoded with MicModeStep_6_0.
            /// </summary>
            public virtual Communication_6_0 GetMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 0, 6, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// MicModeAdaptive (9), MicModeAutomatic (8) and MicModeEnforceFlat (10) are each one
            /// lower than in 3.0 and are written independently.
            /// </summary>
            public virtual Communication_6_0 GetMicModeAdaptive(int program)
            {
                RequestBuilder.ReadScalar(20, 9, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetMicModeAdaptive(OnOffLowercaseStep micModeAdaptive, int program)
            {
                RequestBuilder.WriteScalar(20, 9, 1, FapiParameterType.ClientInput, program, micModeAdaptive);
                return this;
            }

            public virtual Communication_6_0 GetMicModeAutomatic(int program)
            {
                RequestBuilder.ReadScalar(20, 8, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetMicModeAutomatic(OnOffLowercaseStep micModeAutomatic, int program)
            {
                RequestBuilder.WriteScalar(20, 8, 1, FapiParameterType.ClientInput, program, micModeAutomatic);
                return this;
            }

            public virtual Communication_6_0 GetMicModeEnforceFlat(int program)
            {
                RequestBuilder.ReadScalar(20, 10, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetMicModeEnforceFlat(OnOffLowercaseStep micModeEnforceFlat, int program)
            {
                RequestBuilder.WriteScalar(20, 10, 1, FapiParameterType.ClientInput, program, micModeEnforceFlat);
                return this;
            }

            /// <summary>
            /// Keeps ProductInput 1 and 5. It is still the only scalar with both formatted and raw
            /// setters.
            /// </summary>
            public virtual Communication_6_0 GetMicNfcMaxchannel()
            {
                RequestBuilder.ReadScalar(20, 1, 5, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Encodes with ufix&lt;5,0&gt;, matching the viewer's accessor for this parameter.
            /// </summary>
            public virtual Communication_6_0 SetMicNfcMaxchannel(double micNfcMaxchannel)
            {
                RequestBuilder.WriteScalar(20, 1, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), micNfcMaxchannel);
                return this;
            }

            public virtual Communication_6_0 SetRawMicNfcMaxchannel(uint micNfcMaxchannel)
            {
                RequestBuilder.WriteRawScalar(20, 1, 5, FapiParameterType.ProductInput, micNfcMaxchannel);
                return this;
            }

            /// <summary>
            /// ProductInput 29 (31 in 3.0), a step vector with 6 and 16.
            /// </summary>
            public virtual Communication_6_0 GetMicrophoneDistanceIndex()
            {
                RequestBuilder.ReadVector(20, 29, 6, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetMicrophoneDistanceIndex(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 29, 6, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetMicrophoneDistanceIndex(IEnumerable<MicrophoneDistanceIndexStep_6_0> microphoneDistanceIndex)
            {
                RequestBuilder.WriteVector(20, 29, 6, FapiParameterType.ProductInput, microphoneDistanceIndex);
                return this;
            }

            public virtual Communication_6_0 SetMicrophoneDistanceIndex(uint vectorID, MicrophoneDistanceIndexStep_6_0 microphoneDistanceIndex)
            {
                RequestBuilder.WriteVectorElement(20, 29, 6, vectorID, 16, FapiParameterType.ProductInput, microphoneDistanceIndex);
                return this;
            }

            /// <summary>
            /// ClientInput 16 here. In 3.0, ClientInput 16 was DirectionalCheckboxState.
            /// </summary>
            public virtual Communication_6_0 GetNarrowFocusCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 16, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetNarrowFocusCheckboxState(OnOffLowercaseStep narrowFocusCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 16, 1, FapiParameterType.ClientInput, program, narrowFocusCheckboxState);
                return this;
            }

            /// <summary>
            /// ProductInput 22, the number BwncNotAvailable had in 3.0.
            /// </summary>
            public virtual Communication_6_0 GetNfcNotAvailable()
            {
                RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetNfcNotAvailable(NfcNotAvailableStep_6_0 nfcNotAvailable)
            {
                RequestBuilder.WriteScalar(20, 22, 1, FapiParameterType.ProductInput, nfcNotAvailable);
                return this;
            }

            /// <summary>
            /// Per-program ClientOutput 1 with 2, unchanged from 3.0.
            /// </summary>
            public virtual Communication_6_0 GetNumberOfActiveMicrophones(int program)
            {
                RequestBuilder.ReadScalar(20, 1, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ProductInput 11 with 2; OmniModeForMeasurement is at 14 with 1.
            /// </summary>
            public virtual Communication_6_0 GetOmniModeForFitting()
            {
                RequestBuilder.ReadScalar(20, 11, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetOmniModeForFitting(OmniModeForFittingStep_6_0 omniModeForFitting)
            {
                RequestBuilder.WriteScalar(20, 11, 2, FapiParameterType.ProductInput, omniModeForFitting);
                return this;
            }

            public virtual Communication_6_0 GetOmniModeForMeasurement()
            {
                RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetOmniModeForMeasurement(OmniModeForMeasurementStep_6_0 omniModeForMeasurement)
            {
                RequestBuilder.WriteScalar(20, 14, 1, FapiParameterType.ProductInput, omniModeForMeasurement);
                return this;
            }

            /// <summary>
            /// ClientInput 6 here (7 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetOpenOptimizerEnable(int program)
            {
                RequestBuilder.ReadScalar(20, 6, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetOpenOptimizerEnable(OnOffLowercaseStep openOptimizerEnable, int program)
            {
                RequestBuilder.WriteScalar(20, 6, 1, FapiParameterType.ClientInput, program, openOptimizerEnable);
                return this;
            }

            /// <summary>
            /// Read-only ClientOutput 25 with 2 and no program, so the viewer uses a plain step
            /// accessor. There is no setter.
            /// </summary>
            public virtual Communication_6_0 GetRecommendedAcpBasedMicDelay()
            {
                RequestBuilder.ReadScalar(20, 25, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Per-program yes/no ClientOutput 23. ProductInput 23 is AmixerSpatialomni in this
            /// layout.
            /// </summary>
            public virtual Communication_6_0 GetReplaceOmniByCard(int program)
            {
                RequestBuilder.ReadScalar(20, 23, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientInput 13 with 4 (14 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetServiceMicMode(int program)
            {
                RequestBuilder.ReadScalar(20, 13, 4, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetServiceMicMode(ServiceMicModeStep_6_0 serviceMicMode, int program)
            {
                RequestBuilder.WriteScalar(20, 13, 4, FapiParameterType.ClientInput, program, serviceMicMode);
                return this;
            }

            /// <summary>
            /// ClientInput 18, the highest ClientInput number here apart from MicDelayMode.
            /// </summary>
            public virtual Communication_6_0 GetSideLookCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 18, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetSideLookCheckboxState(OnOffLowercaseStep sideLookCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 18, 1, FapiParameterType.ClientInput, program, sideLookCheckboxState);
                return this;
            }

            /// <summary>
            /// Per-program ClientOutput 3 with 3. ClientInput 3 is SingleBinDirAvailable in this
            /// layout.
            /// </summary>
            public virtual Communication_6_0 GetSignalSource(int program)
            {
                RequestBuilder.ReadScalar(20, 3, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Still the only ClientInput access without a program, now at number 3.
            /// </summary>
            public virtual Communication_6_0 GetSingleBinDirAvailable()
            {
                RequestBuilder.ReadScalar(20, 3, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// No program is passed, so the value follows the type directly.
            /// </summary>
            public virtual Communication_6_0 SetSingleBinDirAvailable(YesNoLowercaseStep singleBinDirAvailable)
            {
                RequestBuilder.WriteScalar(20, 3, 1, FapiParameterType.ClientInput, singleBinDirAvailable);
                return this;
            }

            /// <summary>
            /// ProductInput 21 here (23 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetSlkNotAvailable()
            {
                RequestBuilder.ReadScalar(20, 21, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetSlkNotAvailable(SlkNotAvailableStep_6_0 slkNotAvailable)
            {
                RequestBuilder.WriteScalar(20, 21, 1, FapiParameterType.ProductInput, slkNotAvailable);
                return this;
            }

            /// <summary>
            /// ProductInput 0 with 1, as in 3.0.
            /// </summary>
            public virtual Communication_6_0 GetSpatialOmniConfig()
            {
                RequestBuilder.ReadScalar(20, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetSpatialOmniConfig(SpatialOmniConfigStep_6_0 spatialOmniConfig)
            {
                RequestBuilder.WriteScalar(20, 0, 1, FapiParameterType.ProductInput, spatialOmniConfig);
                return this;
            }

            /// <summary>
            /// ClientInput 17 here (18 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetSpeechFocusCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 17, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetSpeechFocusCheckboxState(OnOffLowercaseStep speechFocusCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 17, 1, FapiParameterType.ClientInput, program, speechFocusCheckboxState);
                return this;
            }

            /// <summary>
            /// Per-program yes/no at ClientInput 12 (13 in 3.0).
            /// </summary>
            public virtual Communication_6_0 GetSuppressSpatialOmni(int program)
            {
                RequestBuilder.ReadScalar(20, 12, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual Communication_6_0 SetSuppressSpatialOmni(YesNoLowercaseStep suppressSpatialOmni, int program)
            {
                RequestBuilder.WriteScalar(20, 12, 1, FapiParameterType.ClientInput, program, suppressSpatialOmni);
                return this;
            }
        }

        /// <summary>
        /// Read side of the 6.0 layout, built like SettingViewer_3_0 over one FapiRequest, with the
        /// 6.0 numbers and _6_0 step types. It drops the three accessors found only in 3.0 and adds
        /// EffectiveAParameter, MatchingRefFrequency, MicDelayMode and RecommendedAcpBasedMicDelay.
        /// </summary>
        [ImplementsService(Name = "MicMode", ID = 20, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// Each accessor must use the same number and type as the matching Communication_6_0
            /// method and Parameters_6_0 field. For example, MicEnable uses ClientInput 2 in all
            /// three.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // fix<7,5> at ProductInput 26, matching SetAmixerDirUpper in Communication_6_0.
                AmixerDirUpper = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 26, FapiParameterType.ProductInput), new NumberParameter("fix<7,5>")));
                AmixerOpenOptimizer = new ReadOnlyStepVectorParameterAccessor<AmixerOpenOptimizerStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 24, FapiParameterType.ProductInput), AmixerOpenOptimizerStep_6_0.Steps), unknownStepCallback);
                AmixerSpatialomni = new ReadOnlyStepVectorParameterAccessor<AmixerSpatialomniStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 23, FapiParameterType.ProductInput), AmixerSpatialomniStep_6_0.Steps), unknownStepCallback);
                AmixerStatDir = new ReadOnlyStepVectorParameterAccessor<AmixerStatDirStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 25, FapiParameterType.ProductInput), AmixerStatDirStep_6_0.Steps), unknownStepCallback);
                // ClientInput 15 here, against 16 in the 3.0 viewer.
                DirectionalCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 15, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicAdaptiveMicMatchingEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 6, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicAParameterMax = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 18, FapiParameterType.ClientOutput), new NumberParameter("fix<7,5>")));
                DirectionalMicAParameterMin = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 17, FapiParameterType.ClientOutput), new NumberParameter("fix<7,5>")));
                DirectionalMicEnabled = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 20, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicEnforceStaticDirectivity = new ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 15, FapiParameterType.ClientOutput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicFrequencyCorrectionOffset = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicFrequencyCorrectionOffsetStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 12, FapiParameterType.ClientOutput), DirectionalMicFrequencyCorrectionOffsetStep_6_0.Steps), unknownStepCallback);
                DirectionalMicFrequencyResponseCorrectionEnabled = new ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 11, FapiParameterType.ClientOutput), TrueFalseLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicManualOutputSignalSelection = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicManualOutputSignalSelectionStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 13, FapiParameterType.ClientOutput), DirectionalMicManualOutputSignalSelectionStep_6_0.Steps), unknownStepCallback);
                DirectionalMicMicDistanceIndex = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 10, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                DirectionalMicMicMatchingLowerLimitInDecibels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 8, FapiParameterType.ClientOutput), new NumberParameter("fix<5,0>")));
                DirectionalMicMicMatchingThreshold = new ReadOnlyStepVectorParameterAccessor<DirectionalMicMicMatchingThresholdStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 9, FapiParameterType.ClientOutput), DirectionalMicMicMatchingThresholdStep_6_0.Steps), unknownStepCallback);
                DirectionalMicMicMatchingUpperLimitInDecibels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 7, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 22, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic = new ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 14, FapiParameterType.ClientOutput), DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0.Steps), unknownStepCallback);
                DirectionalMicSpatialOnmiAParameter = new ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicSpatialOnmiAParameterStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 19, FapiParameterType.ClientOutput), DirectionalMicSpatialOnmiAParameterStep_6_0.Steps), unknownStepCallback);
                DirectionalMicStaticDirectivityAParameter = new ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicStaticDirectivityAParameterStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 16, FapiParameterType.ClientOutput), DirectionalMicStaticDirectivityAParameterStep_6_0.Steps), unknownStepCallback);
                // Decoded with ufix<24,0>, whose first number matches the 24 passed by
                // GetEffectiveAParameter. It is the only accessor bound to ClientOutputStatus, and
                // a plain number vector because the read takes no program.
                EffectiveAParameter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 24, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                FeedbackPathMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FeedbackPathMicModeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 5, FapiParameterType.ClientOutput), FeedbackPathMicModeStep_6_0.Steps), unknownStepCallback);
                // ClientInput 4 with FittingMicModeStep_6_0.
                FittingMicMode = new ReadOnlyProgramDependentStepParameterAccessor<FittingMicModeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 4, FapiParameterType.ClientInput), FittingMicModeStep_6_0.Steps), unknownStepCallback);
                FmmLimitLower = new ReadOnlyStepParameterAccessor<FmmLimitLowerStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 28, FapiParameterType.ProductInput), FmmLimitLowerStep_6_0.Steps), unknownStepCallback);
                FmmLimitUpper = new ReadOnlyStepParameterAccessor<FmmLimitUpperStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 27, FapiParameterType.ProductInput), FmmLimitUpperStep_6_0.Steps), unknownStepCallback);
                // fix<12,10> at ProductInput 5, which must match both formatted setters.
                FmmMismatchFactor = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 5, FapiParameterType.ProductInput), new NumberParameter("fix<12,10>")));
                FogFrequencyShapingIndex = new ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 2, FapiParameterType.ClientOutput), FogFrequencyShapingIndexStep_6_0.Steps), unknownStepCallback);
                GainBandsMicModeDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 20, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>")));
                GainBandsMicModeSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 19, FapiParameterType.ProductInput), new NumberParameter("fix<5,0>")));
                InputModeCurveMapping = new ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 4, FapiParameterType.ClientOutput), InputModeCurveMappingStep_6_0.Steps), unknownStepCallback);
                // Plain step accessor, because this ProductInput parameter is not per program.
                MatchingRefFrequency = new ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 31, FapiParameterType.ProductInput), MatchingRefFrequencyStep_6_0.Steps), unknownStepCallback);
                // Program-dependent, matching the program argument of GetMicDelayMode and
                // SetMicDelayMode.
                MicDelayMode = new ReadOnlyProgramDependentStepParameterAccessor<MicDelayModeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 32, FapiParameterType.ClientInput), MicDelayModeStep_6_0.Steps), unknownStepCallback);
                MicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MicFrequencyCompensationOffset = new ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 30, FapiParameterType.ProductInput), MicFrequencyCompensationOffsetStep_6_0.Steps), unknownStepCallback);
                // Still the only program-dependent number vector, decoding fix<5,0>.
                MicGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 21, FapiParameterType.ClientOutput), new NumberParameter("fix<5,0>")));
                MicMeasurement = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The same explicit this. as in the 3.0 viewer, now with MicModeStep_6_0.
                this.MicMode = new ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 0, FapiParameterType.ClientOutput), MicModeStep_6_0.Steps), unknownStepCallback);
                MicModeAdaptive = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 9, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MicModeAutomatic = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 8, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                MicModeEnforceFlat = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 10, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ufix<5,0> at ProductInput 1, the same as in 3.0.
                MicNfcMaxchannel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 1, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
                MicrophoneDistanceIndex = new ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 29, FapiParameterType.ProductInput), MicrophoneDistanceIndexStep_6_0.Steps), unknownStepCallback);
                NarrowFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 16, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                NfcNotAvailable = new ReadOnlyStepParameterAccessor<NfcNotAvailableStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 22, FapiParameterType.ProductInput), NfcNotAvailableStep_6_0.Steps), unknownStepCallback);
                NumberOfActiveMicrophones = new ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 1, FapiParameterType.ClientOutput), NumberOfActiveMicrophonesStep_6_0.Steps), unknownStepCallback);
                OmniModeForFitting = new ReadOnlyStepParameterAccessor<OmniModeForFittingStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 11, FapiParameterType.ProductInput), OmniModeForFittingStep_6_0.Steps), unknownStepCallback);
                OmniModeForMeasurement = new ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 14, FapiParameterType.ProductInput), OmniModeForMeasurementStep_6_0.Steps), unknownStepCallback);
                OpenOptimizerEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 6, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // A ClientOutput value read through a non-program accessor, like
                // DirectionalMicFrequencyResponseCorrectionEnabled.
                RecommendedAcpBasedMicDelay = new ReadOnlyStepParameterAccessor<RecommendedAcpBasedMicDelayStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 25, FapiParameterType.ClientOutput), RecommendedAcpBasedMicDelayStep_6_0.Steps), unknownStepCallback);
                ReplaceOmniByCard = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 23, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                ServiceMicMode = new ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 13, FapiParameterType.ClientInput), ServiceMicModeStep_6_0.Steps), unknownStepCallback);
                SideLookCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 18, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                SignalSource = new ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 3, FapiParameterType.ClientOutput), SignalSourceStep_6_0.Steps), unknownStepCallback);
                // ClientInput 3 with a plain yes/no accessor, because this parameter has no
                // program.
                SingleBinDirAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 3, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                SlkNotAvailable = new ReadOnlyStepParameterAccessor<SlkNotAvailableStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 21, FapiParameterType.ProductInput), SlkNotAvailableStep_6_0.Steps), unknownStepCallback);
                SpatialOmniConfig = new ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 0, FapiParameterType.ProductInput), SpatialOmniConfigStep_6_0.Steps), unknownStepCallback);
                SpeechFocusCheckboxState = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ClientInput 12 here (13 in 3.0).
                SuppressSpatialOmni = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(20, 12, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Same get-only virtual properties as the 3.0 viewer. The set of properties differs by
            /// the added and removed parameters, so code that uses a viewer must know which version
            /// it holds.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor AmixerDirUpper { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerOpenOptimizerStep_6_0> AmixerOpenOptimizer { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerSpatialomniStep_6_0> AmixerSpatialomni { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AmixerStatDirStep_6_0> AmixerStatDir { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicAdaptiveMicMatchingEnabled { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMax { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicAParameterMin { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> DirectionalMicEnabled { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<OnOffLowercaseStep> DirectionalMicEnforceStaticDirectivity { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicFrequencyCorrectionOffsetStep_6_0> DirectionalMicFrequencyCorrectionOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<TrueFalseLowercaseStep> DirectionalMicFrequencyResponseCorrectionEnabled { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicManualOutputSignalSelectionStep_6_0> DirectionalMicManualOutputSignalSelection { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor DirectionalMicMicDistanceIndex { get; }
            public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingLowerLimitInDecibels { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<DirectionalMicMicMatchingThresholdStep_6_0> DirectionalMicMicMatchingThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor DirectionalMicMicMatchingUpperLimitInDecibels { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0> DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicSpatialOnmiAParameterStep_6_0> DirectionalMicSpatialOnmiAParameter { get; }
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<DirectionalMicStaticDirectivityAParameterStep_6_0> DirectionalMicStaticDirectivityAParameter { get; }
            /// <summary>
            /// Number vector accessor for the ClientOutputStatus parameter; it has no
            /// program-dependent form.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveAParameter { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FeedbackPathMicModeStep_6_0> FeedbackPathMicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FittingMicModeStep_6_0> FittingMicMode { get; }
            public virtual ReadOnlyStepParameterAccessor<FmmLimitLowerStep_6_0> FmmLimitLower { get; }
            public virtual ReadOnlyStepParameterAccessor<FmmLimitUpperStep_6_0> FmmLimitUpper { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FmmMismatchFactor { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FogFrequencyShapingIndexStep_6_0> FogFrequencyShapingIndex { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeDual { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainBandsMicModeSingle { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<InputModeCurveMappingStep_6_0> InputModeCurveMapping { get; }
            /// <summary>
            /// New in 6.0, a plain step accessor over MatchingRefFrequencyStep_6_0.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<MatchingRefFrequencyStep_6_0> MatchingRefFrequency { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicDelayModeStep_6_0> MicDelayMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<MicFrequencyCompensationOffsetStep_6_0> MicFrequencyCompensationOffset { get; }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor MicGain { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicMeasurement { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_6_0> MicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAdaptive { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeAutomatic { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicModeEnforceFlat { get; }
            public virtual ReadOnlyNumberParameterAccessor MicNfcMaxchannel { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<MicrophoneDistanceIndexStep_6_0> MicrophoneDistanceIndex { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> NarrowFocusCheckboxState { get; }
            public virtual ReadOnlyStepParameterAccessor<NfcNotAvailableStep_6_0> NfcNotAvailable { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<NumberOfActiveMicrophonesStep_6_0> NumberOfActiveMicrophones { get; }
            public virtual ReadOnlyStepParameterAccessor<OmniModeForFittingStep_6_0> OmniModeForFitting { get; }
            public virtual ReadOnlyStepParameterAccessor<OmniModeForMeasurementStep_6_0> OmniModeForMeasurement { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OpenOptimizerEnable { get; }
            /// <summary>
            /// New in 6.0 and read-only. It takes no program even though it is ClientOutput.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RecommendedAcpBasedMicDelayStep_6_0> RecommendedAcpBasedMicDelay { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> ReplaceOmniByCard { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_6_0> ServiceMicMode { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SideLookCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_6_0> SignalSource { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SingleBinDirAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<SlkNotAvailableStep_6_0> SlkNotAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_6_0> SpatialOmniConfig { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechFocusCheckboxState { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> SuppressSpatialOmni { get; }
        }
    }
}
