/*
 * Defines the NaturalFocus service, ID 47, at versions 2.0 and 2.1. Each version has three
 * classes. A Parameters class pairs each numeric parameter ID (service 47, an index and a
 * parameter type) with a named ID. A Communication class adds scalar reads and writes for those
 * IDs to a request builder. A SettingViewer class wraps a FapiRequest in typed read-only accessors
 * built on the same IDs. The three classes of a version must use identical numeric IDs for each
 * parameter, and version 2.1 repeats every 2.0 parameter unchanged while adding two at indices 2
 * and 3.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;

    using FapiAccessLayer.ProductFapiConfiguration;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Service container that nests each version's classes; the preset step types are referenced
    /// through NaturalFocus and come from the base configuration class rather than being declared
    /// here.
    /// </summary>
    public class NaturalFocus : FapiAccessLayer.ProductFapiConfiguration.NaturalFocus
    {
        /// <summary>
        /// Records version 2.1, the newest version any nested class implements, so it should be
        /// raised together with any new versioned classes.
        /// </summary>
        public static readonly FapiServiceVersion Service = 
            new FapiServiceVersion("NaturalFocus", 47, new Version(2, 1));

        /// <summary>
        /// Parameter descriptors for version 2.0, keyed by the same numeric IDs that
        /// Communication_2_0 and SettingViewer_2_0 use.
        /// </summary>
        public static class Parameters_2_0
        {
            /// <summary>
            /// Index 1 appears twice in this service, once as ClientOutput and once as
            /// ProductInput, so the parameter type is part of what makes an ID unique.
            /// </summary>
            public static readonly FapiParameter NaturalFocusActive = 
                new FapiParameter(new NumericFapiParameterID(47, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusActive"));

            public static readonly FapiParameter NaturalFocusAllowed = 
                new FapiParameter(new NumericFapiParameterID(47, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusAllowed"));

            /// <summary>
            /// Shares index 0 with the strength preset below; only the ClientOutput type tells them
            /// apart.
            /// </summary>
            public static readonly FapiParameter NaturalFocusAvailable = 
                new FapiParameter(new NumericFapiParameterID(47, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusAvailable"));

            public static readonly FapiParameter NaturalFocusStrengthPreset = 
                new FapiParameter(new NumericFapiParameterID(47, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusStrengthPreset"));
        }

        /// <summary>
        /// Each method adds one read or write to the builder and returns this, so calls chain, for
        /// example GetNaturalFocusAvailable().GetNaturalFocusStrengthPreset().
        /// </summary>
        [ImplementsService(Name = "NaturalFocus", ID = 47, Version = "2.0", IsReleased = true)]
        public class Communication_2_0 : FapiCommunication
        {
            /// <summary>
            /// Keeps the builder in the base class, where the methods reach it as RequestBuilder.
            /// </summary>
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Takes a program number because this value is per program, matching the
            /// program-dependent accessor the viewer builds for the same ID.
            /// </summary>
            public virtual Communication_2_0 GetNaturalFocusActive(int program)
            {
                this.RequestBuilder.ReadScalar(47, 1, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_2_0 GetNaturalFocusAllowed()
            {
                this.RequestBuilder.ReadScalar(47, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes to exactly the ID and third argument that GetNaturalFocusAllowed reads, so
            /// the two must be changed together.
            /// </summary>
            public virtual Communication_2_0 SetNaturalFocusAllowed(YesNoLowercaseStep naturalFocusAllowed)
            {
                this.RequestBuilder.WriteScalar(47, 1, 1, FapiParameterType.ProductInput, naturalFocusAllowed);
                return this;
            }

            public virtual Communication_2_0 GetNaturalFocusAvailable()
            {
                this.RequestBuilder.ReadScalar(47, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Uses 3 as the third argument where the other parameters use 1; the setter below
            /// repeats it and both must agree.
            /// </summary>
            public virtual Communication_2_0 GetNaturalFocusStrengthPreset()
            {
                this.RequestBuilder.ReadScalar(47, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The parameter type limits callers to the 2.0 preset steps, while version 2.1 writes
            /// the same ID with its own step type.
            /// </summary>
            public virtual Communication_2_0 SetNaturalFocusStrengthPreset(NaturalFocus.NaturalFocusStrengthPresetStep_2_0 naturalFocusStrengthPreset)
            {
                this.RequestBuilder.WriteScalar(47, 0, 3, FapiParameterType.ClientInput, naturalFocusStrengthPreset);
                return this;
            }
        }

        /// <summary>
        /// Reads results from one FapiRequest; every accessor is built from that request and the
        /// same unknown-step callback.
        /// </summary>
        [ImplementsService(Name = "NaturalFocus", ID = 47, Version = "2.0", IsReleased = true)]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Receives the callback first and the request second, the reverse of the base
            /// constructor's order, so the arguments are swapped when passed on.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Only this parameter gets a program-dependent accessor, in line with the program
                // argument of GetNaturalFocusActive.
                this.NaturalFocusActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 1, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                this.NaturalFocusAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                this.NaturalFocusAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 0, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                // Uses the 2.0 preset step list, so values are matched against the 2.0 steps even
                // though 2.1 shares this ID.
                this.NaturalFocusStrengthPreset = new ReadOnlyStepParameterAccessor<NaturalFocus.NaturalFocusStrengthPresetStep_2_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 0, FapiParameterType.ClientInput), NaturalFocus.NaturalFocusStrengthPresetStep_2_0.Steps),
                    unknownStepCallback);
            }

            /// <summary>
            /// Get-only properties are assigned once in the constructor and are virtual so
            /// subclasses can replace them.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> NaturalFocusActive { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NaturalFocusAllowed { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NaturalFocusAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<NaturalFocus.NaturalFocusStrengthPresetStep_2_0> NaturalFocusStrengthPreset { get; }
        }

        /// <summary>
        /// Parameter descriptors for version 2.1, repeating all four 2.0 entries with the same IDs
        /// and adding the two MultiSourceCompression entries.
        /// </summary>
        public static class Parameters_2_1
        {
            /// <summary>
            /// Uses index 3, the highest in this service, and is ClientOutput like the other
            /// read-only status values.
            /// </summary>
            public static readonly FapiParameter MultiSourceCompressionActive = 
                new FapiParameter(new NumericFapiParameterID(47, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("NaturalFocus", "MultiSourceCompressionActive"));

            /// <summary>
            /// Index 2 is used only from version 2.1 on, so the 2.0 classes never request it.
            /// </summary>
            public static readonly FapiParameter MultiSourceCompressionAvailable = 
                new FapiParameter(new NumericFapiParameterID(47, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("NaturalFocus", "MultiSourceCompressionAvailable"));

            public static readonly FapiParameter NaturalFocusActive = 
                new FapiParameter(new NumericFapiParameterID(47, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusActive"));

            public static readonly FapiParameter NaturalFocusAllowed = 
                new FapiParameter(new NumericFapiParameterID(47, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusAllowed"));

            public static readonly FapiParameter NaturalFocusAvailable = 
                new FapiParameter(new NumericFapiParameterID(47, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusAvailable"));

            public static readonly FapiParameter NaturalFocusStrengthPreset = 
                new FapiParameter(new NumericFapiParameterID(47, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("NaturalFocus", "NaturalFocusStrengthPreset"));
        }

        /// <summary>
        /// Extends the 2.0 communication methods with the two MultiSourceCompression reads and is
        /// otherwise identical apart from the preset step type.
        /// </summary>
        [ImplementsService(Name = "NaturalFocus", ID = 47, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiCommunication
        {
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Per program like GetNaturalFocusActive, and the viewer gives the same ID a
            /// program-dependent accessor.
            /// </summary>
            public virtual Communication_2_1 GetMultiSourceCompressionActive(int program)
            {
                this.RequestBuilder.ReadScalar(47, 3, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Takes no program, so it reads a single value for the service, like
            /// GetNaturalFocusAvailable.
            /// </summary>
            public virtual Communication_2_1 GetMultiSourceCompressionAvailable()
            {
                this.RequestBuilder.ReadScalar(47, 2, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_2_1 GetNaturalFocusActive(int program)
            {
                this.RequestBuilder.ReadScalar(47, 1, 1, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_2_1 GetNaturalFocusAllowed()
            {
                this.RequestBuilder.ReadScalar(47, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_1 SetNaturalFocusAllowed(YesNoLowercaseStep naturalFocusAllowed)
            {
                this.RequestBuilder.WriteScalar(47, 1, 1, FapiParameterType.ProductInput, naturalFocusAllowed);
                return this;
            }

            public virtual Communication_2_1 GetNaturalFocusAvailable()
            {
                this.RequestBuilder.ReadScalar(47, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_2_1 GetNaturalFocusStrengthPreset()
            {
                this.RequestBuilder.ReadScalar(47, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Accepts the 2.1 preset steps while writing the same ID and third argument as the 2.0
            /// setter.
            /// </summary>
            public virtual Communication_2_1 SetNaturalFocusStrengthPreset(NaturalFocus.NaturalFocusStrengthPresetStep_2_1 naturalFocusStrengthPreset)
            {
                this.RequestBuilder.WriteScalar(47, 0, 3, FapiParameterType.ClientInput, naturalFocusStrengthPreset);
                return this;
            }
        }

        /// <summary>
        /// Same structure as SettingViewer_2_0 with two additional accessors for the parameters new
        /// in 2.1.
        /// </summary>
        [ImplementsService(Name = "NaturalFocus", ID = 47, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// Argument order again differs from the base constructor; the request and callback are
            /// shared by all six accessors.
            /// </summary>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Program-dependent, matching GetMultiSourceCompressionActive, which takes a
                // program number.
                this.MultiSourceCompressionActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                this.MultiSourceCompressionAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 2, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                this.NaturalFocusActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 1, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                this.NaturalFocusAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                this.NaturalFocusAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 0, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps),
                    unknownStepCallback);
                // Reads the preset against the 2.1 step list, matching the type
                // SetNaturalFocusStrengthPreset in Communication_2_1 accepts.
                this.NaturalFocusStrengthPreset = new ReadOnlyStepParameterAccessor<NaturalFocus.NaturalFocusStrengthPresetStep_2_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(47, 0, FapiParameterType.ClientInput), NaturalFocus.NaturalFocusStrengthPresetStep_2_1.Steps),
                    unknownStepCallback);
            }

            /// <summary>
            /// Exposes each accessor without a setter, so a viewer's view of the request cannot be
            /// rewired after construction.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> MultiSourceCompressionActive { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> MultiSourceCompressionAvailable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> NaturalFocusActive { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NaturalFocusAllowed { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NaturalFocusAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<NaturalFocus.NaturalFocusStrengthPresetStep_2_1> NaturalFocusStrengthPreset { get; }
        }
    }
}
