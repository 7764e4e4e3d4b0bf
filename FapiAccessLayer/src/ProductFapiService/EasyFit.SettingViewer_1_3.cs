/*
 * Exposes, for version 1.3 of the EasyFit service with ID 30, a view over the parameters held in
 * one FapiRequest. The constructor builds one accessor per get-only property, each wrapping the
 * same request and a NumericFapiParameterID made of service ID 30, a parameter index and a
 * FapiParameterType. Numeric accessors also carry a fix<…> NumberParameter format, while step
 * accessors carry a step list and the unknown step callback. The properties have no setters, so
 * the constructor is the only place that binds them, and a viewer stays tied to the request it was
 * built with. The parameter indices and formats line up with those used by the request-building
 * methods of Communication_1_3 in the same service.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        /// <summary>
        /// This class provides parameter access methods
        /// relating to FAPI parameter set names and the
        /// type-safe invocation of the right "GetSetting" method
        /// among all overloaded such methods for all acting
        /// parameters specified by the given FAPI service version.
        /// </summary>
        [ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.3", IsReleased = false)]
        public partial class SettingViewer_1_3 : FapiSettingViewer
        {
            /// <summary>
            /// Constructs a new viewer instance for the given active request.
            /// </summary>
            public SettingViewer_1_3(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Every accessor below wraps the fapiRequest passed in, so all properties read
                // from that single request. Within each offset group the index rises by one per
                // coupling and by four per cluster, starting at Cluster1Coupling2. For C/R offsets
                // the index is 47 + 4 × (cluster − 1) + coupling. For example, Cluster1Coupling2
                // gives 47 + 0 + 2 = 49, and Cluster6Coupling4 gives 47 + 20 + 4 = 71, so the
                // group covers 23 consecutive indices.
                CrOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 49, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // The C/R offset group is the only one here built with the fix<6,5> format. The
                // gain and MPO offset groups use fix<6,0>, so a line copied between groups must
                // have both its index and its format changed.
                CrOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 50, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 51, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 52, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 53, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 54, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 55, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // Worked check of the C/R formula for the start of cluster 3: 47 + 4 × 2 + 1 = 56.
                CrOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 56, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 57, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 58, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 59, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 60, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 61, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 62, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // Cluster 4 ends at 47 + 12 + 4 = 63, and the next line begins cluster 5 at 64.
                CrOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 63, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // Cluster5Coupling1 traces to 47 + 16 + 1 = 64, one past the end of cluster 4.
                CrOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 64, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 65, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 66, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 67, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 68, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 69, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                CrOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 70, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // Index 71 closes the C/R group and is the highest ProductInput index bound here.
                // Index 72 is taken by EasyFitTestSettingOverride under ClientInput.
                CrOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 71, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
                // Unlike the offset groups, this is a scalar ReadOnlyNumberParameterAccessor
                // rather than a vector one. Index 0 appears three times in this constructor: here
                // under ClientOutputStatus, under ClientInput for EasyFitCluster, and under
                // Command for SetEasyFitMasterGain. The FapiParameterType is therefore part of
                // what tells these parameters apart. The fix<4,0> format matches the one
                // SendSetEasyFitMasterGainCommand uses to encode its emgPosition argument.
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
                // The configuration type is written with its full namespace. Inside the enclosing
                // EasyFit class, the bare name EasyFit resolves to that enclosing class and not to
                // the configuration one. The step list comes from the version-specific
                // EasyFitClusterStep_1_3.Steps. Like every step accessor in this constructor, it
                // receives the unknown step callback given to the constructor, while the numeric
                // accessors do not take it.
                EasyFitCluster = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitClusterStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitClusterStep_1_3.Steps), unknownStepCallback);
                // Same pattern as EasyFitCluster, at ClientInput index 1 with the version-specific
                // coupling step list.
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCouplingStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCouplingStep_1_3.Steps), unknownStepCallback);
                // Uses the shared OnOffStep list rather than a 1_3-specific step type, at
                // ClientInput index 72.
                EasyFitTestSettingOverride = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 72, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // Gain offsets use indices 1 + 4 × (cluster − 1) + coupling, which covers 3 to 25.
                // For example, Cluster1Coupling2 gives 1 + 0 + 2 = 3, and Cluster6Coupling4 gives
                // 1 + 20 + 4 = 25. The format is fix<6,0>, the same as the MPO group.
                GainOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 3, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 4, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 5, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 6, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 7, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 8, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 9, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Worked check of the gain formula for Cluster3Coupling1: 1 + 8 + 1 = 10.
                GainOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 10, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 11, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 12, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 13, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Cluster4Coupling1 traces to 1 + 12 + 1 = 14, directly after cluster 3 ends at
                // 13.
                GainOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 14, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 15, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 16, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 17, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 18, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 19, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 20, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 21, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 22, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 23, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                GainOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 24, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Index 25 closes the gain group, and the MPO group starts at 26 with no gap.
                GainOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 25, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // IsEasyFitDevice sits at ProductInput index 2, just below the gain group's first
                // index of 3. As a result, the ProductInput indices used in this constructor run
                // without gaps from 2 to 71. It is a step accessor over YesNoStep and gets the
                // unknown step callback.
                IsEasyFitDevice = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 2, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // MPO offsets use indices 24 + 4 × (cluster − 1) + coupling, which covers 26 to
                // 48. For example, Cluster1Coupling2 gives 24 + 0 + 2 = 26.
                MpoOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 26, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 27, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 28, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 29, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 30, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 31, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 32, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Worked check of the MPO formula for Cluster3Coupling1: 24 + 8 + 1 = 33.
                MpoOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 33, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 34, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 35, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 36, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 37, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 38, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 39, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 40, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Cluster5Coupling1 traces to 24 + 16 + 1 = 41.
                MpoOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 41, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 42, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 43, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 44, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Indices 45 to 48 are exactly the ones the MpoOffsetsCluster6Coupling1–4 Get and
                // Set methods in Communication_1_3 address, with the same fix<6,0> format. Values
                // written through those setters are therefore read back here under the same ID and
                // format. Changing an index or format on one side only would make the two
                // disagree. Check: 24 + 20 + 1 = 45.
                MpoOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 45, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 46, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 47, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                MpoOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 48, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Command accessors take only the request and an ID of type Command, with no
                // NumberParameter format. Index 1 matches SendSetEasyFitCtrlsToDefaultCommand,
                // which calls SendCommand(30, 1, …) with an empty argument array.
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
                // Index 0 matches SendSetEasyFitMasterGainCommand, which calls SendCommand(30, 0,
                // …) with one BinaryArgument built from a fix<4,0> raw value and a second argument
                // of 4. The assignments in this constructor are ordered by property name, not by
                // index, which is why index 1 comes before index 0 here. Each assignment is
                // independent, so reordering them has no effect.
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_1_coupling_2",
            /// available via the get parameter "crOffsetsCluster1Coupling2".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl1_Cp2
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling2 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_1_coupling_3",
            /// available via the get parameter "crOffsetsCluster1Coupling3".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl1_Cp3
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling3 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_1_coupling_4",
            /// available via the get parameter "crOffsetsCluster1Coupling4".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl1_Cp4
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling4 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_2_coupling_1",
            /// available via the get parameter "crOffsetsCluster2Coupling1".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl2_Cp1
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling1 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_2_coupling_2",
            /// available via the get parameter "crOffsetsCluster2Coupling2".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl2_Cp2
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling2 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_2_coupling_3",
            /// available via the get parameter "crOffsetsCluster2Coupling3".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl2_Cp3
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling3 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_2_coupling_4",
            /// available via the get parameter "crOffsetsCluster2Coupling4".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl2_Cp4
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling4 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_3_coupling_1",
            /// available via the get parameter "crOffsetsCluster3Coupling1".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl3_Cp1
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling1 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_3_coupling_2",
            /// available via the get parameter "crOffsetsCluster3Coupling2".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl3_Cp2
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling2 { get; }

            /// <summary>
            /// Represents the FAPI parameter "cr_offsets_cluster_3_coupling_3",
            /// available via the get parameter "crOffsetsCluster3Coupling3".
            /// Measured C/R offset.
            /// n1fbel_cr_offset_Cl3_Cp3
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling3 { get; }
        }
    }
}
