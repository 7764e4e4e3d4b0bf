/*
 * Defines identifiers and request helpers for service 30, named "EasyFit", at version 1.4. The
 * static constructor of Parameters_1_4 binds each parameter field to two IDs: a numeric one
 * (service 30, a parameter number and a FapiParameterType) and a named one ("EasyFit" plus the
 * field name). Either form can therefore locate the same parameter. Commands_1_4 only builds
 * command ID and argument tuples for a caller to send. Communication_1_4 wraps an
 * IFapiRequestBuilder: each Get or Set method hands one read or write to that builder and returns
 * the same instance, so calls can be chained. The methods never return device values themselves.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

#pragma warning disable 649
#pragma warning disable 1591
namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public static partial class Parameters_1_4
        {
            /// <summary>
            /// Runs once, before first use of any Parameters_1_4 member, and assigns every
            /// parameter field from literals only, so the order of the statements does not matter.
            /// A parameter number is unique only together with its type. Number 0 is used both by
            /// CurrentEasyFitMasterGainPosition (ClientOutputStatus) and by EasyFitCluster
            /// (ClientInput). The numbers here must match the ones hard-coded in Communication_1_4,
            /// because nothing checks one against the other.
            /// </summary>
            static Parameters_1_4()
            {
                // Cr offsets use ProductInput numbers 49 to 71, one per cluster/coupling pair in
                // cluster-major order, with no Cluster1Coupling1 entry. The number is 4*cluster +
                // coupling + 43. For example, Cluster1Coupling2 gives 4 + 2 + 43 = 49.
                CrOffsetsCluster1Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 49U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling2"));
                // Cluster1Coupling3 gives 4 + 3 + 43 = 50. The Cr run has no gaps, so each entry
                // is one above the previous.
                CrOffsetsCluster1Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 50U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling3"));
                CrOffsetsCluster1Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 51U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster1Coupling4"));
                // Cluster 2 starts at 52, directly after Cluster1Coupling4 at 51, because cluster
                // 1 has only couplings 2 to 4. Here 8 + 1 + 43 = 52.
                CrOffsetsCluster2Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 52U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling1"));
                CrOffsetsCluster2Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 53U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling2"));
                CrOffsetsCluster2Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 54U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling3"));
                CrOffsetsCluster2Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 55U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster2Coupling4"));
                CrOffsetsCluster3Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 56U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling1"));
                CrOffsetsCluster3Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 57U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling2"));
                CrOffsetsCluster3Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 58U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling3"));
                CrOffsetsCluster3Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 59U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster3Coupling4"));
                CrOffsetsCluster4Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 60U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling1"));
                CrOffsetsCluster4Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 61U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling2"));
                CrOffsetsCluster4Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 62U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling3"));
                CrOffsetsCluster4Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 63U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster4Coupling4"));
                // Cluster5Coupling1 gives 20 + 1 + 43 = 64. The last Cr entry, Cluster6Coupling4,
                // gives 24 + 4 + 43 = 71.
                CrOffsetsCluster5Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 64U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling1"));
                CrOffsetsCluster5Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 65U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling2"));
                CrOffsetsCluster5Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 66U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling3"));
                CrOffsetsCluster5Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 67U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster5Coupling4"));
                CrOffsetsCluster6Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 68U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling1"));
                CrOffsetsCluster6Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 69U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling2"));
                CrOffsetsCluster6Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 70U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling3"));
                CrOffsetsCluster6Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 71U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "CrOffsetsCluster6Coupling4"));
                // Shares number 0 with EasyFitCluster below. The differing FapiParameterType
                // (ClientOutputStatus here, ClientInput there) is the only thing that separates
                // the two numeric IDs.
                CurrentEasyFitMasterGainPosition = new FapiParameter(
                    new NumericFapiParameterID(30, 000U, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("EasyFit", "CurrentEasyFitMasterGainPosition"));
                // The channel, bundle and compression entries fill ProductInput numbers 73 to 79.
                // They are listed in name order, not number order: 73, 75, 76 to 79, then 74
                // further down. Check the numbers themselves rather than the listing when adding
                // an entry.
                EasyFitChannelGain = new FapiParameter(
                    new NumericFapiParameterID(30, 73U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "EasyFitChannelGain"));
                EasyFitChannelMpo = new FapiParameter(
                    new NumericFapiParameterID(30, 75U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "EasyFitChannelMpo"));
                // EasyFitCluster (0) and EasyFitCoupling (1) are ClientInput entries. With
                // EasyFitTestSettingOverride (72), they are the only ClientInput parameters in
                // this constructor.
                EasyFitCluster = new FapiParameter(
                    new NumericFapiParameterID(30, 000U, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCluster"));
                // Kneepoints take 76 and 77, and compression ratios take 78 and 79. All four are
                // ProductInput under service 30.
                EasyFitCompressionKneepoint1 = new FapiParameter(
                    new NumericFapiParameterID(30, 76U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "EasyFitCompressionKneepoint1"));
                EasyFitCompressionKneepoint2 = new FapiParameter(
                    new NumericFapiParameterID(30, 77U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "EasyFitCompressionKneepoint2"));
                EasyFitCompressionRatio1 = new FapiParameter(
                    new NumericFapiParameterID(30, 78U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "EasyFitCompressionRatio1"));
                EasyFitCompressionRatio2 = new FapiParameter(
                    new NumericFapiParameterID(30, 79U, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("EasyFit", "EasyFitCompressionRatio2"));
                // Number 1 as ClientInput. No ProductInput entry here uses 1, and the type is part
                // of the ID in any case.
                EasyFitCoupling = new FapiParameter(
                    new NumericFapiParameterID(30, 001U, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitCoupling"));
                // Number 74 fills the gap between EasyFitChannelGain at 73 and EasyFitChannelMpo
                // at 75.
                EasyFitGainBundleOffset = new FapiParameter(
                    new NumericFapiParameterID(30, 74U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "EasyFitGainBundleOffset"));
                // A ClientInput entry, unlike its ProductInput neighbours. It still continues the
                // numbering straight after the last Cr offset at 71.
                EasyFitTestSettingOverride = new FapiParameter(
                    new NumericFapiParameterID(30, 72U, FapiParameterType.ClientInput), new NamedFapiParameterID("EasyFit", "EasyFitTestSettingOverride"));
                // Gain offsets use ProductInput numbers 3 to 25, following 4*cluster + coupling -
                // 3. Cluster1Coupling2 gives 4 + 2 - 3 = 3. Like the Mpo and Cr families, this one
                // has no Cluster1Coupling1 entry, so each family has 23 fields.
                GainOffsetsCluster1Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 3U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling2"));
                GainOffsetsCluster1Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 4U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling3"));
                GainOffsetsCluster1Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 5U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster1Coupling4"));
                GainOffsetsCluster2Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 6U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling1"));
                GainOffsetsCluster2Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 7U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling2"));
                GainOffsetsCluster2Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 8U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling3"));
                GainOffsetsCluster2Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 9U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster2Coupling4"));
                // Cluster3Coupling1 gives 12 + 1 - 3 = 10, the first entry of cluster 3.
                GainOffsetsCluster3Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 10U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling1"));
                GainOffsetsCluster3Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 11U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling2"));
                GainOffsetsCluster3Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 12U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling3"));
                GainOffsetsCluster3Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 13U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster3Coupling4"));
                GainOffsetsCluster4Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 14U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling1"));
                GainOffsetsCluster4Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 15U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling2"));
                GainOffsetsCluster4Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 16U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling3"));
                GainOffsetsCluster4Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 17U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster4Coupling4"));
                GainOffsetsCluster5Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 18U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling1"));
                GainOffsetsCluster5Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 19U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling2"));
                GainOffsetsCluster5Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 20U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling3"));
                GainOffsetsCluster5Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 21U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster5Coupling4"));
                GainOffsetsCluster6Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 22U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling1"));
                GainOffsetsCluster6Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 23U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling2"));
                GainOffsetsCluster6Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 24U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling3"));
                // Last gain offset: 24 + 4 - 3 = 25, one below the first Mpo offset at 26.
                GainOffsetsCluster6Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 25U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "GainOffsetsCluster6Coupling4"));
                // ProductInput number 2, just before the gain offsets begin at 3.
                IsEasyFitDevice = new FapiParameter(
                    new NumericFapiParameterID(30, 02U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "IsEasyFitDevice"));
                // Mpo offsets use 26 to 48, following 4*cluster + coupling + 20. Cluster1Coupling2
                // gives 4 + 2 + 20 = 26, and Cluster6Coupling4 gives 24 + 4 + 20 = 48, just before
                // the Cr offsets start at 49.
                MpoOffsetsCluster1Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 26U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling2"));
                MpoOffsetsCluster1Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 27U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling3"));
                MpoOffsetsCluster1Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 28U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster1Coupling4"));
                MpoOffsetsCluster2Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 29U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling1"));
                MpoOffsetsCluster2Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 30U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling2"));
                MpoOffsetsCluster2Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 31U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling3"));
                MpoOffsetsCluster2Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 32U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster2Coupling4"));
                MpoOffsetsCluster3Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 33U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling1"));
                MpoOffsetsCluster3Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 34U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling2"));
                MpoOffsetsCluster3Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 35U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling3"));
                MpoOffsetsCluster3Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 36U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster3Coupling4"));
                // Cluster4Coupling1 gives 16 + 1 + 20 = 37.
                MpoOffsetsCluster4Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 37U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling1"));
                MpoOffsetsCluster4Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 38U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling2"));
                MpoOffsetsCluster4Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 39U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling3"));
                MpoOffsetsCluster4Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 40U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster4Coupling4"));
                MpoOffsetsCluster5Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 41U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling1"));
                MpoOffsetsCluster5Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 42U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling2"));
                MpoOffsetsCluster5Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 43U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling3"));
                MpoOffsetsCluster5Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 44U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster5Coupling4"));
                MpoOffsetsCluster6Coupling1 = new FapiParameter(
                    new NumericFapiParameterID(30, 45U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling1"));
                MpoOffsetsCluster6Coupling2 = new FapiParameter(
                    new NumericFapiParameterID(30, 46U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling2"));
                MpoOffsetsCluster6Coupling3 = new FapiParameter(
                    new NumericFapiParameterID(30, 47U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling3"));
                MpoOffsetsCluster6Coupling4 = new FapiParameter(
                    new NumericFapiParameterID(30, 48U, FapiParameterType.ProductInput), new NamedFapiParameterID("EasyFit", "MpoOffsetsCluster6Coupling4"));
            }
        }
        
        /// <summary>
        /// Builds command descriptors without issuing them. Each method returns a new tuple of a
        /// command ID under service 30 and its encoded arguments, which the caller must pass on
        /// itself.
        /// </summary>
        public static class Commands_1_4
        {
            /// <summary>
            /// Converts emgPosition to a raw value with a NumberParameter built from
            /// "fix&lt;4,0&gt;", then wraps that raw value in a BinaryArgument with the literal 4.
            /// This method adds no range check or rounding of its own. Whatever happens to
            /// out-of-range or fractional input happens inside ConvertDoubleToRawValue.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetEasyFitMasterGainCommand(double emgPosition)
            {
                // A new tuple, NumberParameter and BinaryArgument are created on every call, so
                // nothing is cached between calls.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(30, 000U),
                    new FapiCommandParameters(
                        new BinaryArgument(new NumberParameter("fix<4,0>").ConvertDoubleToRawValue(emgPosition), 4)));
            }

            /// <summary>
            /// Command number 1 with an empty FapiCommandParameters, because this command carries
            /// no arguments. A fresh empty set is built on each call.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetEasyFitCtrlsToDefaultCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(30, 001U), new FapiCommandParameters());
            }
        }

        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.4", IsReleased = false)]
        public partial class Communication_1_4 : FapiCommunication
        {
            /// <summary>
            /// The builder goes to the base class, and every accessor below reaches it through
            /// RequestBuilder. All calls chained on one instance therefore go to the same builder.
            /// </summary>
            public Communication_1_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads the whole Cr offset vector for parameter 49 (Cluster1Coupling2). Every
            /// accessor in this class has the same shape: service 30, the parameter number, the
            /// literal 6 and, for reads and element writes, the literal 4, all with ProductInput.
            /// Keep these literals in step across the six overloads of each parameter and with the
            /// matching Parameters_1_4 field.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster1Coupling2()
            {
                // The read is handed to RequestBuilder. Returning this allows chains such as
                // GetCrOffsetsCluster1Coupling2().GetCrOffsetsCluster1Coupling3().
                RequestBuilder.ReadVector(30, 49U, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Reads the single element selected by vectorID. vectorID is passed through with no
            /// range check in this method.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster1Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 49U, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the whole vector from doubles. A new NumberParameter with "fix&lt;6,5&gt;" is
            /// given to the builder, which converts each value. Unlike the element writer, no
            /// literal 4 is passed. The length of the sequence is not checked here.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster1Coupling2(IEnumerable<double> crOffsetsCluster1Coupling2)
            {
                // The format string must stay identical to the one in the element overload, or
                // whole-vector and single-element writes would encode the same parameter
                // differently.
                RequestBuilder.WriteVector(30, 49U, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling2);
                return this;
            }
            
            /// <summary>
            /// Writes one element at vectorID. The double is converted with the same
            /// "fix&lt;6,5&gt;" format as the whole-vector writer, so both overloads store values
            /// on one scale.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster1Coupling2(uint vectorID, double crOffsetsCluster1Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 49U, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// The raw overloads skip NumberParameter and pass uint values straight to the builder.
            /// The caller must already hold values in the encoded form that the double overloads
            /// would produce. Mixing raw and double writes to one parameter relies on that match.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster1Coupling2(IEnumerable<uint> crOffsetsCluster1Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 49U, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling2);
                return this;
            }
            
            /// <summary>
            /// Same as the raw vector writer, but for one element at vectorID. Like the other
            /// element-level calls, it passes the literal 4.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster1Coupling2(uint vectorID, uint crOffsetsCluster1Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 49U, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling2);
                return this;
            }

            /// <summary>
            /// Accessors for parameter 50 (Cluster1Coupling3). They match the set for 49 except for
            /// the number, so a change to one set's literals or format belongs in every set.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster1Coupling3()
            {
                RequestBuilder.ReadVector(30, 50U, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster1Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 50U, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster1Coupling3(IEnumerable<double> crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteVector(30, 50U, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling3);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster1Coupling3(uint vectorID, double crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 50U, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster1Coupling3(IEnumerable<uint> crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 50U, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling3);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster1Coupling3(uint vectorID, uint crOffsetsCluster1Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 50U, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Parameter 51 closes cluster 1: 4*1 + 4 + 43 = 51.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster1Coupling4()
            {
                RequestBuilder.ReadVector(30, 51U, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster1Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 51U, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Write for 51, using the same "fix&lt;6,5&gt;" format as every other Cr offset writer
            /// here.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster1Coupling4(IEnumerable<double> crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteVector(30, 51U, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling4);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster1Coupling4(uint vectorID, double crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 51U, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster1Coupling4(IEnumerable<uint> crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 51U, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling4);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster1Coupling4(uint vectorID, uint crOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 51U, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Cluster 2 accessors start at 52, because cluster 1 covers only couplings 2 to 4 (49
            /// to 51). Here 4*2 + 1 + 43 = 52.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling1()
            {
                RequestBuilder.ReadVector(30, 52U, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 52U, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling1(IEnumerable<double> crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVector(30, 52U, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling1);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling1(uint vectorID, double crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 52U, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling1(IEnumerable<uint> crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 52U, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling1(uint vectorID, uint crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 52U, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Parameter 53, Cluster2Coupling2: 8 + 2 + 43 = 53.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling2()
            {
                RequestBuilder.ReadVector(30, 53U, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 53U, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling2(IEnumerable<double> crOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteVector(30, 53U, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling2(uint vectorID, double crOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 53U, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling2(IEnumerable<uint> crOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 53U, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling2(uint vectorID, uint crOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 53U, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Parameter 54, Cluster2Coupling3: 8 + 3 + 43 = 54. It follows the same six-method
            /// pattern as the first getter.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling3()
            {
                RequestBuilder.ReadVector(30, 54U, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetCrOffsetsCluster2Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 54U, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The cluster 2 writers use the same format as the cluster 1 writers, so all Cr
            /// offsets here share one encoding regardless of cluster.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling3(IEnumerable<double> crOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteVector(30, 54U, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
                return this;
            }
            
            public virtual EasyFit.Communication_1_4 SetCrOffsetsCluster2Coupling3(uint vectorID, double crOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 54U, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling3(IEnumerable<uint> crOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 54U, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
                return this;
            }
            
            /// <summary>
            /// Raw single-element write for 54. Like every Set method here, it returns this so it
            /// can sit anywhere in a call chain with reads and other writes.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawCrOffsetsCluster2Coupling3(uint vectorID, uint crOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 54U, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
                return this;
            }
        }
    }
}
#pragma warning restore 649
#pragma warning restore 1591
