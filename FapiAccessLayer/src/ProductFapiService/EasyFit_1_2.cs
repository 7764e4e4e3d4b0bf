/*
 * Describes the EasyFit service to the generic parameter-access layer under service number 30, in
 * the version the attribute on Communication_1_2 marks as 1.2. Parameters_1_2 pairs each
 * parameter's numeric address with its named address. Commands_1_2 builds command ID and argument
 * pairs, and Communication_1_2 turns per-parameter get and set calls into RequestBuilder calls.
 * Both Parameters_1_2 and Communication_1_2 hard-code the same service number and parameter
 * numbers, so a parameter's number must agree in both places; for example, 49 is
 * CrOffsetsCluster1Coupling2 in each. The Communication methods return the instance instead of a
 * value, so callers chain several reads and writes, and no value read is handed back by them.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using System.Collections.Generic;

    using FapiAccessLayer.ProductFapiConfiguration;

    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public partial class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// Get-only auto-property, so only a constructor of SettingViewer_1_0 can assign it,
            /// and being virtual a derived viewer can override it. Its name matches
            /// MpoOffsetsCluster6Coupling2, which Parameters_1_2 numbers 46 as a ProductInput. It
            /// is typed as a read-only number-vector accessor, matching the four-element vectors
            /// that Communication_1_2 reads for the offset parameters.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling2 { get; }

            /// <summary>
            /// Same get-only, overridable shape as the property above. Its name matches
            /// MpoOffsetsCluster6Coupling3, which is number 47 in Parameters_1_2.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling3 { get; }

            /// <summary>
            /// Same shape again. Its name matches MpoOffsetsCluster6Coupling4, number 48 in
            /// Parameters_1_2, which is the last entry of the MPO offset family there.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling4 { get; }
        }

        /// <summary>
        /// Static descriptors, one per EasyFit parameter, each pairing a NumericFapiParameterID
        /// (service 30, parameter number, parameter type) with a NamedFapiParameterID ("EasyFit",
        /// name). Fields are listed alphabetically rather than by number. The ProductInput numbers
        /// run from 2 to 71 without gaps: 2 is IsEasyFitDevice, 3 to 25 are gain offsets, 26 to 48
        /// are MPO offsets and 49 to 71 are CR offsets. Each offset family has 23 entries because
        /// no field exists for cluster 1 coupling 1. So the number is base + (cluster - 1) * 4 +
        /// (coupling - 1) - 1.
        /// </summary>
        public static class Parameters_1_2
        {
            /// <summary>
            /// The name string repeats the field name, so renaming the field does not change the
            /// named ID, and the two must be kept in step by hand. Worked with the CR base of 49,
            /// cluster 1 coupling 2 gives 49 + 0 + 1 - 1 = 49, the same number that
            /// GetCrOffsetsCluster1Coupling2 and its siblings pass to RequestBuilder.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 49, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling2"));
            /// <summary>
            /// 49 + 0 + 2 - 1 = 50, used by the coupling 3 methods in Communication_1_2.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 50, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling3"));
            /// <summary>
            /// 49 + 0 + 3 - 1 = 51, the last CR entry of cluster 1.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 51, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling4"));
            /// <summary>
            /// Cluster 2 coupling 1 follows straight after cluster 1 coupling 4: 49 + 4 + 0 - 1 =
            /// 52. From here each cluster has all four couplings, so numbers step by four per
            /// cluster.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 52, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling1"));
            public static readonly FapiParameter CrOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 53, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling2"));
            public static readonly FapiParameter CrOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 54, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling3"));
            public static readonly FapiParameter CrOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 55, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling4"));
            /// <summary>
            /// 49 + 8 + 0 - 1 = 56.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 56, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling1"));
            public static readonly FapiParameter CrOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 57, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling2"));
            public static readonly FapiParameter CrOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 58, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling3"));
            public static readonly FapiParameter CrOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 59, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling4"));
            /// <summary>
            /// 49 + 12 + 0 - 1 = 60.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 60, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling1"));
            public static readonly FapiParameter CrOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 61, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling2"));
            public static readonly FapiParameter CrOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 62, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling3"));
            public static readonly FapiParameter CrOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 63, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling4"));
            /// <summary>
            /// 49 + 16 + 0 - 1 = 64.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 64, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling1"));
            public static readonly FapiParameter CrOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 65, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling2"));
            public static readonly FapiParameter CrOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 66, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling3"));
            public static readonly FapiParameter CrOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 67, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling4"));
            /// <summary>
            /// 49 + 20 + 0 - 1 = 68, so cluster 6 spans 68 to 71.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 68, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling1"));
            public static readonly FapiParameter CrOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 69, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling2"));
            public static readonly FapiParameter CrOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 70, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling3"));
            /// <summary>
            /// 49 + 20 + 3 - 1 = 71, the highest parameter number in this class.
            /// </summary>
            public static readonly FapiParameter CrOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 71, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling4"));
            /// <summary>
            /// Uses number 0 with type ClientOutputStatus, while EasyFitCluster also uses number 0
            /// with type ClientInput. The number alone therefore does not identify a parameter; the
            /// type has to travel with it.
            /// </summary>
            public static readonly FapiParameter CurrentEasyFitMasterGainPosition = new FapiParameter(new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("EasyFit", "CurrentEasyFitMasterGainPosition"));
            /// <summary>
            /// EasyFitCluster and EasyFitCoupling are the only ClientInput entries here, numbered 0
            /// and 1. This numbering is separate from the ProductInput numbers used by the offset
            /// families.
            /// </summary>
            public static readonly FapiParameter EasyFitCluster = new FapiParameter(new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCluster"));
            public static readonly FapiParameter EasyFitCoupling = new FapiParameter(new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCoupling"));
            /// <summary>
            /// The gain family starts right after IsEasyFitDevice: with base 3, cluster 1 coupling
            /// 2 gives 3 + 0 + 1 - 1 = 3.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling2"));
            public static readonly FapiParameter GainOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling3"));
            public static readonly FapiParameter GainOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling4"));
            /// <summary>
            /// 3 + 4 + 0 - 1 = 6, the first gain entry with a full cluster of four couplings.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling1"));
            public static readonly FapiParameter GainOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling2"));
            public static readonly FapiParameter GainOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling3"));
            public static readonly FapiParameter GainOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling4"));
            /// <summary>
            /// 3 + 8 + 0 - 1 = 10.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling1"));
            public static readonly FapiParameter GainOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling2"));
            public static readonly FapiParameter GainOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling3"));
            public static readonly FapiParameter GainOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling4"));
            /// <summary>
            /// 3 + 12 + 0 - 1 = 14.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling1"));
            public static readonly FapiParameter GainOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling2"));
            public static readonly FapiParameter GainOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling3"));
            public static readonly FapiParameter GainOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling4"));
            /// <summary>
            /// 3 + 16 + 0 - 1 = 18.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling1"));
            public static readonly FapiParameter GainOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling2"));
            public static readonly FapiParameter GainOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling3"));
            public static readonly FapiParameter GainOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling4"));
            public static readonly FapiParameter GainOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling1"));
            public static readonly FapiParameter GainOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling2"));
            public static readonly FapiParameter GainOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling3"));
            /// <summary>
            /// 3 + 20 + 3 - 1 = 25, the last gain entry. The MPO family starts at the next number,
            /// 26.
            /// </summary>
            public static readonly FapiParameter GainOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling4"));
            /// <summary>
            /// Sorted between the gain and MPO fields by name, but numbered 2, below both families.
            /// No field in this class uses ProductInput numbers 0 or 1.
            /// </summary>
            public static readonly FapiParameter IsEasyFitDevice = new FapiParameter(new NumericFapiParameterID(30, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "IsEasyFitDevice"));
            /// <summary>
            /// The MPO base is 26: cluster 1 coupling 2 gives 26 + 0 + 1 - 1 = 26.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster1Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling2"));
            public static readonly FapiParameter MpoOffsetsCluster1Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling3"));
            public static readonly FapiParameter MpoOffsetsCluster1Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling4"));
            /// <summary>
            /// 26 + 4 + 0 - 1 = 29.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster2Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling1"));
            public static readonly FapiParameter MpoOffsetsCluster2Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling2"));
            public static readonly FapiParameter MpoOffsetsCluster2Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling3"));
            public static readonly FapiParameter MpoOffsetsCluster2Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling4"));
            public static readonly FapiParameter MpoOffsetsCluster3Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling1"));
            public static readonly FapiParameter MpoOffsetsCluster3Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling2"));
            public static readonly FapiParameter MpoOffsetsCluster3Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 35, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling3"));
            public static readonly FapiParameter MpoOffsetsCluster3Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 36, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling4"));
            /// <summary>
            /// 26 + 12 + 0 - 1 = 37.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster4Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 37, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling1"));
            public static readonly FapiParameter MpoOffsetsCluster4Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 38, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling2"));
            public static readonly FapiParameter MpoOffsetsCluster4Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling3"));
            public static readonly FapiParameter MpoOffsetsCluster4Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling4"));
            /// <summary>
            /// 26 + 16 + 0 - 1 = 41.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster5Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 41, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling1"));
            public static readonly FapiParameter MpoOffsetsCluster5Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 42, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling2"));
            public static readonly FapiParameter MpoOffsetsCluster5Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 43, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling3"));
            public static readonly FapiParameter MpoOffsetsCluster5Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 44, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling4"));
            public static readonly FapiParameter MpoOffsetsCluster6Coupling1 = new FapiParameter(new NumericFapiParameterID(30, 45, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling1"));
            /// <summary>
            /// 26 + 20 + 1 - 1 = 46, the parameter whose name SettingViewer_1_0 exposes as a
            /// read-only accessor.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster6Coupling2 = new FapiParameter(new NumericFapiParameterID(30, 46, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling2"));
            public static readonly FapiParameter MpoOffsetsCluster6Coupling3 = new FapiParameter(new NumericFapiParameterID(30, 47, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling3"));
            /// <summary>
            /// 26 + 20 + 3 - 1 = 48. The CR family continues at 49, so inserting a parameter
            /// anywhere in these families would shift every later number.
            /// </summary>
            public static readonly FapiParameter MpoOffsetsCluster6Coupling4 = new FapiParameter(new NumericFapiParameterID(30, 48, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling4"));
        }

        /// <summary>
        /// Builds command ID and argument pairs for service 30 and only returns them. Command
        /// numbers 0 and 1 are counted separately from the parameter numbers above.
        /// </summary>
        public static class Commands_1_2
        {
            /// <summary>
            /// Converts emgPosition with a NumberParameter of format "fix&lt;4,0&gt;" into a raw
            /// value, then wraps that raw value in a BinaryArgument of width 4. The first number in
            /// the format string and the width agree, as parameterLength 6 agrees with
            /// "fix&lt;6,5&gt;" in Communication_1_2. A change to one should be matched in the
            /// other. How out-of-range doubles are handled is left to ConvertDoubleToRawValue.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetEasyFitMasterGainCommand(double emgPosition)
            {
                // A new NumberParameter is built on every call rather than shared, so the command
                // holds no state between calls. The result is a single-argument payload under
                // command number 0.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(30, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("fix<4,0>").ConvertDoubleToRawValue(emgPosition), 4)));
            }

            /// <summary>
            /// Command number 1 carries no arguments, so the second tuple element is an empty
            /// FapiCommandParameters rather than null.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetEasyFitCtrlsToDefaultCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(30, 1), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// EasyFit Service Version 1.2
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.2", IsReleased = true)]
        public partial class Communication_1_2 : FapiCommunication
        {
            /// <summary>
            /// Only forwards the builder to FapiCommunication. Every method below works through the
            /// RequestBuilder member, and this class keeps no fields of its own. Each instance
            /// therefore adds its requests to whatever builder it was given.
            /// </summary>
            public Communication_1_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster1Coupling2
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 1 and coupling 2.
            /// </summary>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster1Coupling2()
            {
                // Reads the whole vector at service 30, ProductInput number 49 with
                // parameterLength 6 and vectorLength 4. This is the same service, number and type
                // as CrOffsetsCluster1Coupling2 in Parameters_1_2. Calls chain, e.g.
                // GetCrOffsetsCluster1Coupling2().GetCrOffsetsCluster1Coupling3() adds reads for
                // numbers 49 and 50 to one builder.
                RequestBuilder.ReadVector(serviceID: 30, parameterNumber: 49, parameterLength: 6, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                // Returning the instance instead of data is what makes the chaining work. The
                // value read is not a result of this method.
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster1Coupling2
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 1 and coupling 2.
            /// </summary>
            /// <param name= "vectorID">vector index (0..3)</param>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster1Coupling2(UInt32 vectorID)
            {
                // vectorID is passed on as given. This method does not compare it with
                // vectorLength 4; it hands both to ReadVectorElement, which is where the
                // documented range 0..3 applies.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterNumber: 49, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                // Returns the same instance so an element read can be chained with other requests.
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling2
            /// <param name= "crOffsetsCluster1Coupling2">Phase offset correction for defined cluster 1 and coupling 2.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster1Coupling2(IEnumerable<double> crOffsetsCluster1Coupling2)
            {
                // WriteVector converts each double with the "fix<6,5>" format before writing. No
                // vectorLength is passed, so the count written comes from the enumerable alone;
                // this method does not check that there are four values or that the enumerable is
                // non-empty.
                RequestBuilder.WriteVector(serviceID: 30, parameterNumber: 49, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), values: crOffsetsCluster1Coupling2);
                // The enumerable is passed to WriteVector as is; when it is enumerated depends on
                // WriteVector.
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling2
            /// <param name= "crOffsetsCluster1Coupling2">Phase offset correction for defined cluster 1 and coupling 2.</param>
            /// <param name= "vectorID">vector index (0..3)</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster1Coupling2(UInt32 vectorID, double crOffsetsCluster1Coupling2)
            {
                // Unlike the whole-vector write, this passes vectorLength 4 together with
                // vectorID. A single double is converted with the same "fix<6,5>" format used for
                // the whole vector, so both setters encode the same way.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterNumber: 49, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), value: crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling2
            /// <param name= "crOffsetsCluster1Coupling2">Phase offset correction for defined cluster 1 and coupling 2.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster1Coupling2(IEnumerable<UInt32> crOffsetsCluster1Coupling2)
            {
                // The raw variant passes no number format, so the UInt32 values go to
                // WriteRawVector as given and must already be in the parameter's raw encoding. As
                // with WriteVector, the element count is not checked here.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterNumber: 49, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, values: crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling2
            /// <param name= "crOffsetsCluster1Coupling2">Phase offset correction for defined cluster 1 and coupling 2.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster1Coupling2(UInt32 vectorID, UInt32 crOffsetsCluster1Coupling2)
            {
                // Raw single-element write at number 49, with vectorLength 4 and an unchecked
                // vectorID, like the converted overload above.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterNumber: 49, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, value: crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster1Coupling3
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 1 and coupling 3.
            /// </summary>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster1Coupling3()
            {
                // Same pattern as the coupling 2 group, at number 50. Only the parameter number
                // differs between these method groups, so a changed number must be edited in all
                // six methods of the group and in Parameters_1_2.
                RequestBuilder.ReadVector(serviceID: 30, parameterNumber: 50, parameterLength: 6, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                // Returns the instance for chaining.
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster1Coupling3
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 1 and coupling 3.
            /// </summary>
            /// <param name= "vectorID">vector index (0..3)</param>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster1Coupling3(UInt32 vectorID)
            {
                // Element read at number 50. vectorID is forwarded without a check, alongside
                // vectorLength 4.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterNumber: 50, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling3
            /// <param name= "crOffsetsCluster1Coupling3">Phase offset correction for defined cluster 1 and coupling 3.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster1Coupling3(IEnumerable<double> crOffsetsCluster1Coupling3)
            {
                // Converted whole-vector write at number 50 with "fix<6,5>". The value count is
                // taken from the enumerable.
                RequestBuilder.WriteVector(serviceID: 30, parameterNumber: 50, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), values: crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling3
            /// <param name= "crOffsetsCluster1Coupling3">Phase offset correction for defined cluster 1 and coupling 3.</param>
            /// <param name= "vectorID">vector index (0..3)</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster1Coupling3(UInt32 vectorID, double crOffsetsCluster1Coupling3)
            {
                // Converted element write at number 50; the format string and parameterLength 6
                // match the whole-vector setter.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterNumber: 50, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), value: crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling3
            /// <param name= "crOffsetsCluster1Coupling3">Phase offset correction for defined cluster 1 and coupling 3.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster1Coupling3(IEnumerable<UInt32> crOffsetsCluster1Coupling3)
            {
                // Raw whole-vector write at number 50. The values skip conversion, so the caller
                // supplies encoded values.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterNumber: 50, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, values: crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling3
            /// <param name= "crOffsetsCluster1Coupling3">Phase offset correction for defined cluster 1 and coupling 3.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster1Coupling3(UInt32 vectorID, UInt32 crOffsetsCluster1Coupling3)
            {
                // Raw element write at number 50 with vectorLength 4. The raw value is written
                // without range or format checks here.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterNumber: 50, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, value: crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster1Coupling4
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 1 and coupling 4.
            /// </summary>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster1Coupling4()
            {
                // Whole-vector read at number 51, the last CR parameter of cluster 1 (49 + 0 + 3 -
                // 1).
                RequestBuilder.ReadVector(serviceID: 30, parameterNumber: 51, parameterLength: 6, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster1Coupling4
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 1 and coupling 4.
            /// </summary>
            /// <param name= "vectorID">vector index (0..3)</param>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster1Coupling4(UInt32 vectorID)
            {
                // Element read at number 51. vectorID is passed through to ReadVectorElement
                // together with vectorLength 4.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterNumber: 51, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling4
            /// <param name= "crOffsetsCluster1Coupling4">Phase offset correction for defined cluster 1 and coupling 4.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster1Coupling4(IEnumerable<double> crOffsetsCluster1Coupling4)
            {
                // Converted whole-vector write at number 51. Each double goes through "fix<6,5>"
                // inside WriteVector.
                RequestBuilder.WriteVector(serviceID: 30, parameterNumber: 51, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), values: crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling4
            /// <param name= "crOffsetsCluster1Coupling4">Phase offset correction for defined cluster 1 and coupling 4.</param>
            /// <param name= "vectorID">vector index (0..3)</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster1Coupling4(UInt32 vectorID, double crOffsetsCluster1Coupling4)
            {
                // Converted element write at number 51 with vectorLength 4 and the same format as
                // the vector setter.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterNumber: 51, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), value: crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling4
            /// <param name= "crOffsetsCluster1Coupling4">Phase offset correction for defined cluster 1 and coupling 4.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster1Coupling4(IEnumerable<UInt32> crOffsetsCluster1Coupling4)
            {
                // Raw whole-vector write at number 51. No format is given, so values are written
                // as supplied.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterNumber: 51, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, values: crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster1Coupling4
            /// <param name= "crOffsetsCluster1Coupling4">Phase offset correction for defined cluster 1 and coupling 4.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster1Coupling4(UInt32 vectorID, UInt32 crOffsetsCluster1Coupling4)
            {
                // Raw element write at number 51. It has the same addressing as the converted
                // element setter but no conversion.
                RequestBuilder.WriteRawVectorElement(serviceID: 30, parameterNumber: 51, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, value: crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster2Coupling1
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 2 and coupling 1.
            /// </summary>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster2Coupling1()
            {
                // Whole-vector read at number 52, cluster 2 coupling 1 (49 + 4 + 0 - 1). The
                // numbers continue straight on from cluster 1 coupling 4 at 51.
                RequestBuilder.ReadVector(serviceID: 30, parameterNumber: 52, parameterLength: 6, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Read parameter CrOffsetsCluster2Coupling1
            ///              !!! updates the sensor side of easyFIT !!!
            /// Phase offset correction for defined cluster 2 and coupling 1.
            /// </summary>
            /// <param name= "vectorID">vector index (0..3)</param>
            public virtual EasyFit.Communication_1_2 GetCrOffsetsCluster2Coupling1(UInt32 vectorID)
            {
                // Element read at number 52. vectorLength stays 4 for every CR parameter in this
                // class.
                RequestBuilder.ReadVectorElement(serviceID: 30, parameterNumber: 52, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster2Coupling1
            /// <param name= "crOffsetsCluster2Coupling1">Phase offset correction for defined cluster 2 and coupling 1.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster2Coupling1(IEnumerable<double> crOffsetsCluster2Coupling1)
            {
                // Converted whole-vector write at number 52 using "fix<6,5>". Any count of values
                // reaches WriteVector unchanged.
                RequestBuilder.WriteVector(serviceID: 30, parameterNumber: 52, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), values: crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster2Coupling1
            /// <param name= "crOffsetsCluster2Coupling1">Phase offset correction for defined cluster 2 and coupling 1.</param>
            /// <param name= "vectorID">vector index (0..3)</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetCrOffsetsCluster2Coupling1(UInt32 vectorID, double crOffsetsCluster2Coupling1)
            {
                // Converted element write at number 52, addressing one of the four elements
                // through vectorID.
                RequestBuilder.WriteVectorElement(serviceID: 30, parameterNumber: 52, parameterLength: 6, vectorID: vectorID, vectorLength: 4, fapiParameterType: FapiParameterType.ProductInput, targetNumberParameterType: new NumberParameter("fix<6,5>"), value: crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Value to set for CrOffsetsCluster2Coupling1
            /// <param name= "crOffsetsCluster2Coupling1">Phase offset correction for defined cluster 2 and coupling 1.</param>
            /// </summary>
            public virtual EasyFit.Communication_1_2 SetRawCrOffsetsCluster2Coupling1(IEnumerable<UInt32> crOffsetsCluster2Coupling1)
            {
                // Raw whole-vector write at number 52 with parameterLength 6. The UInt32 values
                // are not converted or counted here.
                RequestBuilder.WriteRawVector(serviceID: 30, parameterNumber: 52, parameterLength: 6, fapiParameterType: FapiParameterType.ProductInput, values: crOffsetsCluster2Coupling1);
                // Returns the instance, as every method of this class does, so a further read or
                // write can be chained after it.
                return this;
            }
        }
    }
}
