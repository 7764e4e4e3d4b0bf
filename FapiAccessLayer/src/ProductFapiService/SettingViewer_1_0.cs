/*
 * Exposes the parameters of service 30, version 1.0, as read-only accessors that all read through
 * one FapiRequest. The constructor builds one accessor per parameter from a NumericFapiParameterID
 * (service, method, parameter type) plus a value description. Number vectors get a NumberParameter
 * format string. The three step parameters get a static Steps list and share the
 * unknownStepCallback. Method IDs 0 and 1 are the client-input cluster and coupling selectors, 2
 * is the device flag, 3–25 are gain offsets, 26–48 are MPO offsets and 49–71 are CR offsets. The
 * communication class writes to the same IDs.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.0", IsReleased = true)]
        public partial class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// Like every property declared here, this one is get-only and virtual and is assigned
            /// once in the constructor. Callers cannot replace it, and a derived viewer can only
            /// override it. The Cr family comes first in name order but holds the highest method
            /// IDs, 49 to 71.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling4 { get; }
            /// <summary>
            /// Cr IDs follow ID = 47 + (cluster − 1) × 4 + coupling. For cluster 2, coupling 1 that
            /// gives 47 + 4 + 1 = 52, the value the constructor uses.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling4 { get; }
            /// <summary>
            /// Method 56 = 47 + 8 + 1. Each cluster moves the ID up by 4 because every cluster has
            /// four coupling entries.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling4 { get; }
            /// <summary>
            /// Method 60 = 47 + 12 + 1, the first Cr entry of cluster 4.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling4 { get; }
            /// <summary>
            /// Method 64 = 47 + 16 + 1, the first Cr entry of cluster 5.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling4 { get; }
            /// <summary>
            /// Method 68 = 47 + 20 + 1. Cluster 6, coupling 4, three entries later, ends the Cr
            /// range at 71.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling4 { get; }
            /// <summary>
            /// Step accessor for method 0, built from EasyFitClusterStep_1_0.Steps. Methods 0 and 1
            /// are the only parameters here registered as ClientInput; all the others are
            /// ProductInput.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_0> EasyFitCluster { get; }
            /// <summary>
            /// Step accessor for method 1, built from EasyFitCouplingStep_1_0.Steps. It receives
            /// the same unknownStepCallback as the other two step accessors.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_0> EasyFitCoupling { get; }
            /// <summary>
            /// Gain IDs follow ID = 1 + (cluster − 1) × 4 + coupling. For cluster 1, coupling 2
            /// that gives 1 + 0 + 2 = 3, the lowest gain ID.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling4 { get; }
            /// <summary>
            /// Method 6 = 1 + 4 + 1, the first gain entry of cluster 2.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling4 { get; }
            /// <summary>
            /// Method 10 = 1 + 8 + 1, the first gain entry of cluster 3.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling4 { get; }
            /// <summary>
            /// Method 14 = 1 + 12 + 1. Gain values use the "fix&lt;6,0&gt;" format, the same string
            /// as the MPO family and not the one used by the Cr family.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling4 { get; }
            /// <summary>
            /// Method 18 = 1 + 16 + 1, the first gain entry of cluster 5.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling4 { get; }
            /// <summary>
            /// Method 22 = 1 + 20 + 1. The gain range ends three entries later at 25, and the MPO
            /// range continues directly at 26.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling4 { get; }
            /// <summary>
            /// Yes/no step accessor for method 2. It is a ProductInput parameter that sits between
            /// the two client-input selectors (0 and 1) and the first gain ID (3).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsEasyFitDevice { get; }
            /// <summary>
            /// MPO IDs follow ID = 24 + (cluster − 1) × 4 + coupling. For cluster 1, coupling 2
            /// that gives 24 + 0 + 2 = 26.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster1Coupling4 { get; }
            /// <summary>
            /// Method 29 = 24 + 4 + 1, the first MPO entry of cluster 2.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster2Coupling4 { get; }
            /// <summary>
            /// Method 33 = 24 + 8 + 1, the first MPO entry of cluster 3.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster3Coupling4 { get; }
            /// <summary>
            /// Method 37 = 24 + 12 + 1, the first MPO entry of cluster 4.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster4Coupling4 { get; }
            /// <summary>
            /// Method 41 = 24 + 16 + 1, the first MPO entry of cluster 5.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster5Coupling4 { get; }
            /// <summary>
            /// Method 45 = 24 + 20 + 1. The constructor then assigns methods 46 to 48 to couplings
            /// 2 to 4 of cluster 6, ending the MPO range.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MpoOffsetsCluster6Coupling1 { get; }
            /// <summary>
            /// The base call receives fapiRequest and unknownStepCallback in the reverse of this
            /// constructor's own parameter order, so keep the two orders apart when editing either
            /// signature. Every accessor below wraps this same fapiRequest instance. The
            /// assignments follow the property names alphabetically, not the method IDs.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base (fapiRequest, unknownStepCallback)
            {
                // Each line nests three objects. A NumericFapiParameterID holds service, method
                // and type. A FapiRequestParameterAccessor ties that ID and a value description to
                // fapiRequest. A read-only vector wrapper around it is stored in the property.
                // Every Cr accessor uses the "fix<6,5>" string, unlike the gain and MPO accessors.
                CrOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 49u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 50u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 51u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // 52 = 47 + (2 − 1) × 4 + 1. Cr IDs jump to the next cluster after every fourth
                // coupling.
                CrOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 52u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 53u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 54u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 55u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 56u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 57u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 58u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 59u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // 60 = 47 + (4 − 1) × 4 + 1, the start of cluster 4 in the Cr range.
                CrOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 60u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 61u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 62u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 63u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 64u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 65u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 66u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 67u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // 68 = 47 + (6 − 1) × 4 + 1, the start of the last Cr cluster.
                CrOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 68u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 69u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 70u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // 71 = 47 + (6 − 1) × 4 + 4. It is the highest method ID assigned in this
                // constructor.
                CrOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 71u, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // Step accessors take a Steps list in place of a NumberParameter and also get
                // unknownStepCallback, which none of the number accessors receive.
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 0u, FapiParameterType.ClientInput), EasyFitClusterStep_1_0.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 1u, FapiParameterType.ClientInput), EasyFitCouplingStep_1_0.Steps), unknownStepCallback);
                // Gain accessors are ProductInput number vectors at methods 3 to 25, all described
                // by "fix<6,0>".
                GainOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 3u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 4u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 5u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 6u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 7u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 8u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 9u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // 10 = 1 + (3 − 1) × 4 + 1, the start of gain cluster 3.
                GainOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 10u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 11u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 12u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 13u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 14u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 15u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 16u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 17u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // 18 = 1 + (5 − 1) × 4 + 1, the start of gain cluster 5.
                GainOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 18u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 19u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 20u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 21u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 22u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 23u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 24u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // 25 = 1 + (6 − 1) × 4 + 4 closes the gain range. The next ID, 26, already belongs
                // to the MPO range, so adding a gain entry means shifting every later ID.
                GainOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 25u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Method 2 uses YesNoStep.Steps and the shared unknownStepCallback, like the two
                // selector accessors.
                IsEasyFitDevice = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 2u, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // MPO accessors share the ProductInput type and the "fix<6,0>" format with the
                // gain accessors. Only the method range, 26 to 48, tells the two families apart.
                MpoOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 26u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 27u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 28u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 29u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 30u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 31u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 32u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // 33 = 24 + (3 − 1) × 4 + 1, the start of MPO cluster 3.
                MpoOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 33u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 34u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 35u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 36u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 37u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 38u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 39u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 40u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // 41 = 24 + (5 − 1) × 4 + 1, the start of MPO cluster 5.
                MpoOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 41u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 42u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 43u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 44u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // 45 = 24 + (6 − 1) × 4 + 1, the first of the four cluster-6 MPO entries.
                MpoOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 45u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 46u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Service 30, method 47 is the pair the communication class writes in
                // SetRawMpoOffsetsCluster6Coupling3, so both sides must be renumbered together.
                MpoOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 47u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Method 48 matches the Get and Set MpoOffsetsCluster6Coupling4 requests, which
                // send the same "fix<6,0>" string. Those requests pass vectorSize 4, while this
                // accessor is built without a size.
                MpoOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30u, 48u, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
            }
        }
    }
}
