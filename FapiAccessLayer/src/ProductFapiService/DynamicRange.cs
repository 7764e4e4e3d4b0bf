/*
 * Declares the parameters of device service 8 for versions 1.1 and 3.0, and the classes that build
 * requests for those parameters and read their results. Each version has three parts. A static
 * Parameters class pairs each numeric ID with a named ID. A Communication class records scalar
 * reads and writes on an IFapiRequestBuilder. A SettingViewer class exposes the values of a
 * FapiRequest through read-only step accessors. Within one version, all three parts must use the
 * same (service, index, type) triple for a given parameter, because the same index means different
 * parameters in 1.1 and 3.0.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Extends the configuration class of the same name, so the service metadata and the versioned
    /// nested classes are found under one type name.
    /// </summary>
    public class DynamicRange : FapiAccessLayer.ProductFapiConfiguration.DynamicRange
    {
        /// <summary>
        /// Describes the service as name "DynamicRange", ID 8, version 3.0, which is the newer of
        /// the two versions defined below.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DynamicRange", 8, new System.Version("3.0"));

        /// <summary>
        /// Holds the version 1.1 layout: index 0 is the enable switch, index 1 is the test-disable
        /// flag, and index 2 is the fine adjust, the only ProductInput parameter.
        /// </summary>
        public static class Parameters_1_1
        {
            public static readonly FapiParameter DynamicRangeShiftDcOffsetFineAdjust;
            public static readonly FapiParameter DynamicRangeShiftEnable;
            public static readonly FapiParameter DynamicRangeShiftInputCompressionForTestDisable;
            /// <summary>
            /// A static constructor runs once, before the first use of any field, so every field is
            /// set before it can be read.
            /// </summary>
            static Parameters_1_1()
            {
                DynamicRangeShiftDcOffsetFineAdjust = new FapiParameter(new NumericFapiParameterID(8, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("DynamicRange", "DynamicRangeShiftDcOffsetFineAdjust"));
                DynamicRangeShiftEnable = new FapiParameter(new NumericFapiParameterID(8, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("DynamicRange", "DynamicRangeShiftEnable"));
                DynamicRangeShiftInputCompressionForTestDisable = new FapiParameter(new NumericFapiParameterID(8, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("DynamicRange", "DynamicRangeShiftInputCompressionForTestDisable"));
            }
        } // Parameters_1_1

        /// <summary>
        /// The attribute ties this class to version 1.1 of service 8, so it must only be used for
        /// that version's parameter layout.
        /// </summary>
        [ImplementsService(Name = "DynamicRange", ID = 8, Version = "1.1", IsReleased = true)]
        public class Communication_1_1 : FapiCommunication
        {
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }
            /// <summary>
            /// Each Get or Set method only records an operation on RequestBuilder and returns this,
            /// so calls can be chained into one request.
            /// </summary>
            public virtual DynamicRange.Communication_1_1 GetDynamicRangeShiftDcOffsetFineAdjust()
            {
                // The third argument is 4 here and 1 for the other parameters, and it must match
                // the value used by the Set method for the same parameter.
                RequestBuilder.ReadScalar(8, 2, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the same (8, 2, ProductInput) address that the Get method above reads, and
            /// takes the step type defined for version 1.1.
            /// </summary>
            public virtual DynamicRange.Communication_1_1 SetDynamicRangeShiftDcOffsetFineAdjust(DynamicRangeShiftDcOffsetFineAdjustStep_1_1 dynamicRangeShiftDcOffsetFineAdjust)
            {
                RequestBuilder.WriteScalar(8, 2, 4, FapiParameterType.ProductInput, dynamicRangeShiftDcOffsetFineAdjust);
                return this;
            }

            public virtual DynamicRange.Communication_1_1 GetDynamicRangeShiftEnable()
            {
                RequestBuilder.ReadScalar(8, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The enable switch uses the shared OnOffStep type rather than a version-specific step
            /// type.
            /// </summary>
            public virtual DynamicRange.Communication_1_1 SetDynamicRangeShiftEnable(OnOffStep dynamicRangeShiftEnable)
            {
                RequestBuilder.WriteScalar(8, 0, 1, FapiParameterType.ClientInput, dynamicRangeShiftEnable);
                return this;
            }

            public virtual DynamicRange.Communication_1_1 GetDynamicRangeShiftInputCompressionForTestDisable()
            {
                RequestBuilder.ReadScalar(8, 1, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes the _1_1 step type, so a _3_0 step cannot be passed here by mistake.
            /// </summary>
            public virtual DynamicRange.Communication_1_1 SetDynamicRangeShiftInputCompressionForTestDisable(DynamicRangeShiftInputCompressionForTestDisableStep_1_1 dynamicRangeShiftInputCompressionForTestDisable)
            {
                RequestBuilder.WriteScalar(8, 1, 1, FapiParameterType.ClientInput, dynamicRangeShiftInputCompressionForTestDisable);
                return this;
            }
        } // Communication_1_1

        /// <summary>
        /// Reads a FapiRequest at the same addresses that Communication_1_1 writes.
        /// </summary>
        [ImplementsService(Name = "DynamicRange", ID = 8, Version = "1.1", IsReleased = true)]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            public virtual ReadOnlyStepParameterAccessor<DynamicRangeShiftDcOffsetFineAdjustStep_1_1> DynamicRangeShiftDcOffsetFineAdjust { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicRangeShiftEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<DynamicRangeShiftInputCompressionForTestDisableStep_1_1> DynamicRangeShiftInputCompressionForTestDisable { get; }
            /// <summary>
            /// Each accessor gets this request, one parameter ID, and that parameter's Steps table,
            /// and all three accessors share unknownStepCallback.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                DynamicRangeShiftDcOffsetFineAdjust = new ReadOnlyStepParameterAccessor<DynamicRangeShiftDcOffsetFineAdjustStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(8, 2, FapiParameterType.ProductInput), DynamicRangeShiftDcOffsetFineAdjustStep_1_1.Steps), unknownStepCallback);
                DynamicRangeShiftEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(8, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                DynamicRangeShiftInputCompressionForTestDisable = new ReadOnlyStepParameterAccessor<DynamicRangeShiftInputCompressionForTestDisableStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(8, 1, FapiParameterType.ClientInput), DynamicRangeShiftInputCompressionForTestDisableStep_1_1.Steps), unknownStepCallback);
            }
        } // SettingViewer 1_1

        /// <summary>
        /// In version 3.0 only the test-disable flag remains, and it has moved to index 0. For
        /// example, (8, 0, ClientInput) is the enable switch in 1.1 but the test-disable flag in
        /// 3.0.
        /// </summary>
        public static class Parameters_3_0
        {
            public static readonly FapiParameter DynamicRangeShiftInputCompressionForTestDisable;
            static Parameters_3_0()
            {
                // Uses the same named ID as in 1.1 but a different numeric index, so only the
                // numeric ID tells the two versions apart.
                DynamicRangeShiftInputCompressionForTestDisable = new FapiParameter(new NumericFapiParameterID(8, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("DynamicRange", "DynamicRangeShiftInputCompressionForTestDisable"));
            }
        } // Parameters_3_0

        /// <summary>
        /// Version 3.0 communication offers only the test-disable parameter, at index 0.
        /// </summary>
        [ImplementsService(Name = "DynamicRange", ID = 8, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }
            public virtual DynamicRange.Communication_3_0 GetDynamicRangeShiftInputCompressionForTestDisable()
            {
                RequestBuilder.ReadScalar(8, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual DynamicRange.Communication_3_0 SetDynamicRangeShiftInputCompressionForTestDisable(DynamicRangeShiftInputCompressionForTestDisableStep_3_0 dynamicRangeShiftInputCompressionForTestDisable)
            {
                // Takes the _3_0 step type, which matches the Steps table used by
                // SettingViewer_3_0.
                RequestBuilder.WriteScalar(8, 0, 1, FapiParameterType.ClientInput, dynamicRangeShiftInputCompressionForTestDisable);
                return this;
            }
        } // Communication_3_0

        /// <summary>
        /// The single accessor must decode index 0 with the _3_0 steps, which matches what
        /// Communication_3_0 writes.
        /// </summary>
        [ImplementsService(Name = "DynamicRange", ID = 8, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            public virtual ReadOnlyStepParameterAccessor<DynamicRangeShiftInputCompressionForTestDisableStep_3_0> DynamicRangeShiftInputCompressionForTestDisable { get; }
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Uses the same (8, 0, ClientInput) triple as Parameters_3_0 and
                // Communication_3_0.
                DynamicRangeShiftInputCompressionForTestDisable = new ReadOnlyStepParameterAccessor<DynamicRangeShiftInputCompressionForTestDisableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(8, 0, FapiParameterType.ClientInput), DynamicRangeShiftInputCompressionForTestDisableStep_3_0.Steps), unknownStepCallback);
            }
        } // SettingViewer 3_0
    }
}
