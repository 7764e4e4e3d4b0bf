/*
 * Describes the noise reduction service (service ID 21) in three released versions, 4.0, 4.1 and
 * 5.0, each as a set of three nested types. A Parameters class gives every parameter both a
 * numeric ID (service, index, input type) and a named ID. A Communication class turns typed get
 * and set calls into read and write requests on an injected request builder, and each call returns
 * the object itself so calls can be chained. A SettingViewer wraps an already built FapiRequest in
 * typed read-only accessors. Within a version, the indices, the third builder argument and the
 * step types must agree, and they differ between versions, so the three types of one version
 * belong together.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
/// <summary>
/// The base class has the same simple name, so it is written with the full global:: path. Inside
/// this class the plain name NoiseReduction means this class, which is how the Communication
/// methods can name their own nested type in their return types.
/// </summary>
public class NoiseReduction : global::FapiAccessLayer.ProductFapiConfiguration.NoiseReduction
{
    /// <summary>
    /// Apart from this constructor, every member the class declares is static or nested, so an
    /// instance carries only what the base class holds.
    /// </summary>
    public NoiseReduction()
    {

    }
    /// <summary>
    /// Pairs the service name with ID 21, the value that every numeric parameter ID and every
    /// builder call below uses as its first argument. The version given is 5.0, the newest of the
    /// three versions implemented below.
    /// </summary>
    public static readonly FapiServiceVersion Service = new FapiServiceVersion("NoiseReduction", 21, new Version(5, 0));
    /// <summary>
    /// Parameter table for version 4.0: ten ClientInput parameters at indices 0 through 9, listed
    /// by name rather than by index. The named part of each entry stays the same in every version,
    /// while the numeric part can change, as Parameters_5_0 shows.
    /// </summary>
    public static class Parameters_4_0
    {
        /// <summary>
        /// Indices 0, 1 and 2 (NruAntiComAEnable, this one and SpeechNoiseManagementEnable) map to
        /// the same names in 4.0, 4.1 and 5.0. Every other name either moves to a new index in 5.0
        /// or is absent there.
        /// </summary>
        public static readonly FapiParameter AutomaticNoiseReductionEnableForUser = new FapiParameter(
            new NumericFapiParameterID(21, 1, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "AutomaticNoiseReductionEnableForUser"));
        /// <summary>
        /// This is index 6 here. Parameters_5_0 puts this name at index 4, and index 6 there
        /// belongs to FineStrength.
        /// </summary>
        public static readonly FapiParameter ClassifierApplicationEnable = new FapiParameter(
            new NumericFapiParameterID(21, 6, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "ClassifierApplicationEnable"));
        /// <summary>
        /// Index 3 holds this strength in 4.0 and 4.1. Version 5.0 reuses index 3 for
        /// SpeechNoiseManagementBroadbandStrength, which the 5.0 calls address with a third
        /// argument of 2 instead of the 3 used for this one.
        /// </summary>
        public static readonly FapiParameter FancyBroadbandStrength = new FapiParameter(
            new NumericFapiParameterID(21, 3, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FancyBroadbandStrength"));
        public static readonly FapiParameter FineEnable = new FapiParameter(
            new NumericFapiParameterID(21, 8, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FineEnable"));
        public static readonly FapiParameter FineStrength = new FapiParameter(
            new NumericFapiParameterID(21, 9, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FineStrength"));
        /// <summary>
        /// Index 0 is the only 4.0 parameter whose values come from EnabledDisabledStep rather than
        /// OnOffLowercaseStep, as the Communication and SettingViewer types show.
        /// </summary>
        public static readonly FapiParameter NruAntiComAEnable = new FapiParameter(
            new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "NruAntiComAEnable"));
        public static readonly FapiParameter SpassEnable = new FapiParameter(
            new NumericFapiParameterID(21, 4, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpassEnable"));
        public static readonly FapiParameter SpassStrength = new FapiParameter(
            new NumericFapiParameterID(21, 7, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpassStrength"));
        public static readonly FapiParameter SpeechNoiseManagementEnable = new FapiParameter(
            new NumericFapiParameterID(21, 2, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementEnable"));
        /// <summary>
        /// Index 5 is the second strength that uses a third argument of 3 in the calls. In
        /// Parameters_5_0, index 5 is FineEnable instead.
        /// </summary>
        public static readonly FapiParameter VadBroadbandStrength = new FapiParameter(
            new NumericFapiParameterID(21, 5, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "VadBroadbandStrength"));
    }
    /// <summary>
    /// Marks this class as the implementation of service 21, version 4.0. The name and ID in the
    /// attribute repeat the values of Service and of the first argument of every builder call, and
    /// nothing in this class ties them together.
    /// </summary>
    [global::FapiAccessLayer.ImplementsService(Name = "NoiseReduction", ID = 21, Version = "4.0", IsReleased = true)]
    public class Communication_4_0 : FapiCommunication
    {
        /// <summary>
        /// Hands the builder to the base class, and the methods below reach it through
        /// RequestBuilder. One instance can therefore add calls for many parameters and programs to
        /// the same builder.
        /// </summary>
        public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder)
            : base(fapiRequestBuilder)
        {

        }
        /// <summary>
        /// Asks the builder for a read of index 1 for the given program and returns this, so calls
        /// chain, as in GetAutomaticNoiseReductionEnableForUser(0).GetFineEnable(0). No value comes
        /// back from this method, and program is passed on without any range check.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 GetAutomaticNoiseReductionEnableForUser(int program)
        {
            RequestBuilder.ReadScalar(21, 1, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// The write uses the same service, index, third argument and type as the matching get,
        /// plus the step value. Its parameter type is OnOffLowercaseStep, the same type the
        /// viewer's accessor for index 1 is built with.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 SetAutomaticNoiseReductionEnableForUser(OnOffLowercaseStep automaticNoiseReductionEnableForUser, int program)
        {
            RequestBuilder.WriteScalar(21, 1, 1, FapiParameterType.ClientInput, program, automaticNoiseReductionEnableForUser);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 GetClassifierApplicationEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 6, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetClassifierApplicationEnable(OnOffLowercaseStep classifierApplicationEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 6, 1, FapiParameterType.ClientInput, program, classifierApplicationEnable);
            return this;
        }
        /// <summary>
        /// Strength parameters use a third argument of 3 (FancyBroadbandStrength and
        /// VadBroadbandStrength) or 2 (FineStrength and SpassStrength), while every enable flag
        /// here uses 1. The get and set of one parameter pass the same value.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 GetFancyBroadbandStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 3, 3, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// Takes the 4.0 step type, which is a separate type from FancyBroadbandStrengthStep_4_1,
        /// so a value typed for one version does not match the other version's setter.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 SetFancyBroadbandStrength(FancyBroadbandStrengthStep_4_0 fancyBroadbandStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 3, 3, FapiParameterType.ClientInput, program, fancyBroadbandStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 GetFineEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 8, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetFineEnable(OnOffLowercaseStep fineEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 8, 1, FapiParameterType.ClientInput, program, fineEnable);
            return this;
        }
        /// <summary>
        /// Reads index 9 with a third argument of 2. The 5.0 FineStrength sits at index 6 instead,
        /// so this call and its 5.0 counterpart address different indices for the same name.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 GetFineStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 9, 2, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetFineStrength(FineStrengthStep_4_0 fineStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 9, 2, FapiParameterType.ClientInput, program, fineStrength);
            return this;
        }
        /// <summary>
        /// Index 0 is read with a third argument of 1, like the OnOffLowercaseStep flags, even
        /// though its values come from EnabledDisabledStep.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 GetNruAntiComAEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 0, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetNruAntiComAEnable(EnabledDisabledStep nruAntiComAEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 0, 1, FapiParameterType.ClientInput, program, nruAntiComAEnable);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 GetSpassEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 4, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetSpassEnable(OnOffLowercaseStep spassEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 4, 1, FapiParameterType.ClientInput, program, spassEnable);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 GetSpassStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 7, 2, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetSpassStrength(SpassStrengthStep_4_0 spassStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 7, 2, FapiParameterType.ClientInput, program, spassStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 GetSpeechNoiseManagementEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 2, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetSpeechNoiseManagementEnable(OnOffLowercaseStep speechNoiseManagementEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 2, 1, FapiParameterType.ClientInput, program, speechNoiseManagementEnable);
            return this;
        }
        /// <summary>
        /// This is the last of the ten get/set pairs for 4.0, at index 5 with a third argument of
        /// 3. In 4.x, index 5 is this parameter, while in 5.0 it is FineEnable.
        /// </summary>
        public virtual NoiseReduction.Communication_4_0 GetVadBroadbandStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 5, 3, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_0 SetVadBroadbandStrength(VadBroadbandStrengthStep_4_0 vadBroadbandStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 5, 3, FapiParameterType.ClientInput, program, vadBroadbandStrength);
            return this;
        }
    }
    /// <summary>
    /// Read-only view of a finished request for version 4.0, with one accessor per Parameters_4_0
    /// entry. Each accessor is bound to the same numeric ID that the matching Communication_4_0
    /// calls use.
    /// </summary>
    [global::FapiAccessLayer.ImplementsService(Name = "NoiseReduction", ID = 21, Version = "4.0", IsReleased = true)]
    public class SettingViewer_4_0 : FapiSettingViewer
    {
        /// <summary>
        /// Takes the callback first and the request second, but passes them to the base constructor
        /// the other way round. Every accessor below is built with the same request and the same
        /// callback.
        /// </summary>
        public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // Each accessor is built in two layers. A FapiRequestParameterAccessor ties the
            // request to one numeric ID and to the Steps table of the step type, and a typed
            // program-dependent wrapper around it also receives the callback for unknown steps.
            this.AutomaticNoiseReductionEnableForUser = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.ClassifierApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 6, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // The Steps table passed in comes from the same type as the wrapper's generic
            // argument, as in every accessor below. When editing a line, keep the two the same.
            this.FancyBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<FancyBroadbandStrengthStep_4_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 3, FapiParameterType.ClientInput), FancyBroadbandStrengthStep_4_0.Steps), unknownStepCallback);
            this.FineEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 8, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.FineStrength = new ReadOnlyProgramDependentStepParameterAccessor<FineStrengthStep_4_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 9, FapiParameterType.ClientInput), FineStrengthStep_4_0.Steps), unknownStepCallback);
            // Index 0 uses EnabledDisabledStep.Steps, matching the type that SetNruAntiComAEnable
            // accepts.
            this.NruAntiComAEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
            this.SpassEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.SpassStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpassStrengthStep_4_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 7, FapiParameterType.ClientInput), SpassStrengthStep_4_0.Steps), unknownStepCallback);
            this.SpeechNoiseManagementEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.VadBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<VadBroadbandStrengthStep_4_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 5, FapiParameterType.ClientInput), VadBroadbandStrengthStep_4_0.Steps), unknownStepCallback);
        }
        /// <summary>
        /// The properties have only getters and are assigned once in the constructor, so a viewer's
        /// accessors stay bound to the request it was created with.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AutomaticNoiseReductionEnableForUser { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> ClassifierApplicationEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FancyBroadbandStrengthStep_4_0> FancyBroadbandStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> FineEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FineStrengthStep_4_0> FineStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> NruAntiComAEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpassEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<SpassStrengthStep_4_0> SpassStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechNoiseManagementEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<VadBroadbandStrengthStep_4_0> VadBroadbandStrength { get; }
    }
    /// <summary>
    /// Version 4.1 keeps all ten 4.0 entries at the same indices and adds three:
    /// SpeechNoiseManagementMode at 10, FancyMultichannelStrength at 11 and VadMultichannelStrength
    /// at 12. That gives thirteen ClientInput parameters at indices 0 through 12.
    /// </summary>
    public static class Parameters_4_1
    {
        public static readonly FapiParameter AutomaticNoiseReductionEnableForUser = new FapiParameter(
            new NumericFapiParameterID(21, 1, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "AutomaticNoiseReductionEnableForUser"));
        public static readonly FapiParameter ClassifierApplicationEnable = new FapiParameter(
            new NumericFapiParameterID(21, 6, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "ClassifierApplicationEnable"));
        public static readonly FapiParameter FancyBroadbandStrength = new FapiParameter(
            new NumericFapiParameterID(21, 3, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FancyBroadbandStrength"));
        /// <summary>
        /// This is a vector parameter, and Communication_4_1 reads and writes it with the vector
        /// builder calls instead of the scalar ones.
        /// </summary>
        public static readonly FapiParameter FancyMultichannelStrength = new FapiParameter(
            new NumericFapiParameterID(21, 11, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FancyMultichannelStrength"));
        public static readonly FapiParameter FineEnable = new FapiParameter(
            new NumericFapiParameterID(21, 8, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FineEnable"));
        public static readonly FapiParameter FineStrength = new FapiParameter(
            new NumericFapiParameterID(21, 9, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FineStrength"));
        public static readonly FapiParameter NruAntiComAEnable = new FapiParameter(
            new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "NruAntiComAEnable"));
        public static readonly FapiParameter SpassEnable = new FapiParameter(
            new NumericFapiParameterID(21, 4, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpassEnable"));
        public static readonly FapiParameter SpassStrength = new FapiParameter(
            new NumericFapiParameterID(21, 7, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpassStrength"));
        public static readonly FapiParameter SpeechNoiseManagementEnable = new FapiParameter(
            new NumericFapiParameterID(21, 2, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementEnable"));
        /// <summary>
        /// Index 10 in 4.1. In 5.0 the same name moves to index 7, which in 4.x was SpassStrength.
        /// </summary>
        public static readonly FapiParameter SpeechNoiseManagementMode = new FapiParameter(
            new NumericFapiParameterID(21, 10, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementMode"));
        public static readonly FapiParameter VadBroadbandStrength = new FapiParameter(
            new NumericFapiParameterID(21, 5, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "VadBroadbandStrength"));
        /// <summary>
        /// Like FancyMultichannelStrength, this is a vector parameter, here at index 12.
        /// </summary>
        public static readonly FapiParameter VadMultichannelStrength = new FapiParameter(
            new NumericFapiParameterID(21, 12, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "VadMultichannelStrength"));
    }
    /// <summary>
    /// Marks the 4.1 implementation. It repeats all ten 4.0 get/set pairs with the same builder
    /// arguments but with the _4_1 step types, and adds the pairs for indices 10, 11 and 12.
    /// </summary>
    [global::FapiAccessLayer.ImplementsService(Name = "NoiseReduction", ID = 21, Version = "4.1", IsReleased = true)]
    public class Communication_4_1 : FapiCommunication
    {
        /// <summary>
        /// Uses the same single-builder setup as Communication_4_0. Keeping a separate class per
        /// version keeps each version's indices and step types apart.
        /// </summary>
        public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder)
            : base(fapiRequestBuilder)
        {

        }
        public virtual NoiseReduction.Communication_4_1 GetAutomaticNoiseReductionEnableForUser(int program)
        {
            RequestBuilder.ReadScalar(21, 1, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetAutomaticNoiseReductionEnableForUser(OnOffLowercaseStep automaticNoiseReductionEnableForUser, int program)
        {
            RequestBuilder.WriteScalar(21, 1, 1, FapiParameterType.ClientInput, program, automaticNoiseReductionEnableForUser);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetClassifierApplicationEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 6, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetClassifierApplicationEnable(OnOffLowercaseStep classifierApplicationEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 6, 1, FapiParameterType.ClientInput, program, classifierApplicationEnable);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetFancyBroadbandStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 3, 3, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// The builder arguments (21, 3, 3) are the same as in the 4.0 setter; only the step type,
        /// FancyBroadbandStrengthStep_4_1, differs.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 SetFancyBroadbandStrength(FancyBroadbandStrengthStep_4_1 fancyBroadbandStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 3, 3, FapiParameterType.ClientInput, program, fancyBroadbandStrength);
            return this;
        }
        /// <summary>
        /// Reads the whole vector at index 11. The builder receives the third argument 2 and then a
        /// further 4, the same 4 that the single-element read and write below pass after the vector
        /// ID.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 GetFancyMultichannelStrength(int program)
        {
            RequestBuilder.ReadVector(21, 11, 2, 4, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// This overload reads one element chosen by vectorID, which goes between the 2 and the 4.
        /// No range check is done here, and uint only rules out negative values.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 GetFancyMultichannelStrength(uint vectorID, int program)
        {
            RequestBuilder.ReadVectorElement(21, 11, 2, vectorID, 4, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// Writes every element from the sequence in one call. Unlike the reads and the element
        /// write, it passes no 4, so the values come only from the sequence. This method does not
        /// enumerate the sequence itself; it hands it to the builder as is.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 SetFancyMultichannelStrength(IEnumerable<FancyMultichannelStrengthStep_4_1> fancyMultichannelStrength, int program)
        {
            RequestBuilder.WriteVector(21, 11, 2, FapiParameterType.ClientInput, program, fancyMultichannelStrength);
            return this;
        }
        /// <summary>
        /// Writes one element, with arguments in the order service, index, third argument,
        /// vectorID, 4, type, program, value. This is the element read's order with the value added
        /// at the end.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 SetFancyMultichannelStrength(uint vectorID, FancyMultichannelStrengthStep_4_1 fancyMultichannelStrength, int program)
        {
            RequestBuilder.WriteVectorElement(21, 11, 2, vectorID, 4, FapiParameterType.ClientInput, program, fancyMultichannelStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetFineEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 8, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetFineEnable(OnOffLowercaseStep fineEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 8, 1, FapiParameterType.ClientInput, program, fineEnable);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetFineStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 9, 2, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetFineStrength(FineStrengthStep_4_1 fineStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 9, 2, FapiParameterType.ClientInput, program, fineStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetNruAntiComAEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 0, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetNruAntiComAEnable(EnabledDisabledStep nruAntiComAEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 0, 1, FapiParameterType.ClientInput, program, nruAntiComAEnable);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetSpassEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 4, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetSpassEnable(OnOffLowercaseStep spassEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 4, 1, FapiParameterType.ClientInput, program, spassEnable);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetSpassStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 7, 2, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetSpassStrength(SpassStrengthStep_4_1 spassStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 7, 2, FapiParameterType.ClientInput, program, spassStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetSpeechNoiseManagementEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 2, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetSpeechNoiseManagementEnable(OnOffLowercaseStep speechNoiseManagementEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 2, 1, FapiParameterType.ClientInput, program, speechNoiseManagementEnable);
            return this;
        }
        /// <summary>
        /// Index 10 is new in 4.1 and uses a third argument of 1, like the on/off flags, though its
        /// values come from SpeechNoiseManagementModeStep_4_1.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 GetSpeechNoiseManagementMode(int program)
        {
            RequestBuilder.ReadScalar(21, 10, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetSpeechNoiseManagementMode(SpeechNoiseManagementModeStep_4_1 speechNoiseManagementMode, int program)
        {
            RequestBuilder.WriteScalar(21, 10, 1, FapiParameterType.ClientInput, program, speechNoiseManagementMode);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetVadBroadbandStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 5, 3, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 SetVadBroadbandStrength(VadBroadbandStrengthStep_4_1 vadBroadbandStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 5, 3, FapiParameterType.ClientInput, program, vadBroadbandStrength);
            return this;
        }
        /// <summary>
        /// Follows the same vector pattern as FancyMultichannelStrength, at index 12 with the same
        /// 2 and 4.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 GetVadMultichannelStrength(int program)
        {
            RequestBuilder.ReadVector(21, 12, 2, 4, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_4_1 GetVadMultichannelStrength(uint vectorID, int program)
        {
            RequestBuilder.ReadVectorElement(21, 12, 2, vectorID, 4, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// The element type of the sequence is VadMultichannelStrengthStep_4_1, a separate type
        /// from the one the index 11 setter takes. This keeps the two vectors' values apart at the
        /// call site.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 SetVadMultichannelStrength(IEnumerable<VadMultichannelStrengthStep_4_1> vadMultichannelStrength, int program)
        {
            RequestBuilder.WriteVector(21, 12, 2, FapiParameterType.ClientInput, program, vadMultichannelStrength);
            return this;
        }
        /// <summary>
        /// For example, SetVadMultichannelStrength(2, step, 0) passes (21, 12, 2, 2, 4,
        /// ClientInput, 0, step) to the builder: element 2 of index 12 for program 0.
        /// </summary>
        public virtual NoiseReduction.Communication_4_1 SetVadMultichannelStrength(uint vectorID, VadMultichannelStrengthStep_4_1 vadMultichannelStrength, int program)
        {
            RequestBuilder.WriteVectorElement(21, 12, 2, vectorID, 4, FapiParameterType.ClientInput, program, vadMultichannelStrength);
            return this;
        }
    }
    /// <summary>
    /// The 4.1 view holds the 4.0 accessors with _4_1 step types, plus three more. The two
    /// multichannel parameters get vector accessors, and the rest get scalar ones.
    /// </summary>
    [global::FapiAccessLayer.ImplementsService(Name = "NoiseReduction", ID = 21, Version = "4.1", IsReleased = true)]
    public class SettingViewer_4_1 : FapiSettingViewer
    {
        public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            this.AutomaticNoiseReductionEnableForUser = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.ClassifierApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 6, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.FancyBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<FancyBroadbandStrengthStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 3, FapiParameterType.ClientInput), FancyBroadbandStrengthStep_4_1.Steps), unknownStepCallback);
            // Vector parameters use ReadOnlyProgramDependentStepVectorParameterAccessor. Its inner
            // FapiRequestParameterAccessor is built just like the scalar ones, from the request,
            // the numeric ID and the Steps table.
            this.FancyMultichannelStrength = new ReadOnlyProgramDependentStepVectorParameterAccessor<FancyMultichannelStrengthStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 11, FapiParameterType.ClientInput), FancyMultichannelStrengthStep_4_1.Steps), unknownStepCallback);
            this.FineEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 8, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.FineStrength = new ReadOnlyProgramDependentStepParameterAccessor<FineStrengthStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 9, FapiParameterType.ClientInput), FineStrengthStep_4_1.Steps), unknownStepCallback);
            this.NruAntiComAEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
            this.SpassEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.SpassStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpassStrengthStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 7, FapiParameterType.ClientInput), SpassStrengthStep_4_1.Steps), unknownStepCallback);
            this.SpeechNoiseManagementEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.SpeechNoiseManagementMode = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementModeStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 10, FapiParameterType.ClientInput), SpeechNoiseManagementModeStep_4_1.Steps), unknownStepCallback);
            this.VadBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<VadBroadbandStrengthStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 5, FapiParameterType.ClientInput), VadBroadbandStrengthStep_4_1.Steps), unknownStepCallback);
            // Vector accessor for index 12, built with VadMultichannelStrengthStep_4_1.Steps to
            // match the setter's element type.
            this.VadMultichannelStrength = new ReadOnlyProgramDependentStepVectorParameterAccessor<VadMultichannelStrengthStep_4_1>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 12, FapiParameterType.ClientInput), VadMultichannelStrengthStep_4_1.Steps), unknownStepCallback);
        }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AutomaticNoiseReductionEnableForUser { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> ClassifierApplicationEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FancyBroadbandStrengthStep_4_1> FancyBroadbandStrength { get; }
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FancyMultichannelStrengthStep_4_1> FancyMultichannelStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> FineEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FineStrengthStep_4_1> FineStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> NruAntiComAEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpassEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<SpassStrengthStep_4_1> SpassStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechNoiseManagementEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementModeStep_4_1> SpeechNoiseManagementMode { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<VadBroadbandStrengthStep_4_1> VadBroadbandStrength { get; }
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<VadMultichannelStrengthStep_4_1> VadMultichannelStrength { get; }
    }
    /// <summary>
    /// Version 5.0 drops all Fancy, Vad and Spass parameters and moves ClassifierApplicationEnable,
    /// FineEnable, FineStrength and SpeechNoiseManagementMode to indices 4, 5, 6 and 7. It adds
    /// SpeechNoiseManagementBroadbandStrength at 3, SpeechNoiseManagementMultichannelStrength at 8
    /// and SpeechNoiseManagementVadOnlyMode at 9. That gives ten entries: nine ClientInput at
    /// indices 0 through 8 and one ProductInput at index 9.
    /// </summary>
    public static class Parameters_5_0
    {
        public static readonly FapiParameter AutomaticNoiseReductionEnableForUser = new FapiParameter(
            new NumericFapiParameterID(21, 1, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "AutomaticNoiseReductionEnableForUser"));
        /// <summary>
        /// This was index 6 in 4.x. A 4.x numeric ID carried over unchanged would now address
        /// FineStrength.
        /// </summary>
        public static readonly FapiParameter ClassifierApplicationEnable = new FapiParameter(
            new NumericFapiParameterID(21, 4, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "ClassifierApplicationEnable"));
        /// <summary>
        /// Index 5, which in 4.x was VadBroadbandStrength.
        /// </summary>
        public static readonly FapiParameter FineEnable = new FapiParameter(
            new NumericFapiParameterID(21, 5, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FineEnable"));
        /// <summary>
        /// Index 6, read and written with a third argument of 2 as in 4.x, where this name sat at
        /// index 9.
        /// </summary>
        public static readonly FapiParameter FineStrength = new FapiParameter(
            new NumericFapiParameterID(21, 6, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "FineStrength"));
        public static readonly FapiParameter NruAntiComAEnable = new FapiParameter(
            new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "NruAntiComAEnable"));
        /// <summary>
        /// Takes over index 3 from FancyBroadbandStrength, but Communication_5_0 uses a third
        /// argument of 2 for it instead of 3.
        /// </summary>
        public static readonly FapiParameter SpeechNoiseManagementBroadbandStrength = new FapiParameter(
            new NumericFapiParameterID(21, 3, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementBroadbandStrength"));
        public static readonly FapiParameter SpeechNoiseManagementEnable = new FapiParameter(
            new NumericFapiParameterID(21, 2, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementEnable"));
        /// <summary>
        /// Index 7, which in 4.x was SpassStrength.
        /// </summary>
        public static readonly FapiParameter SpeechNoiseManagementMode = new FapiParameter(
            new NumericFapiParameterID(21, 7, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementMode"));
        /// <summary>
        /// Vector parameter at index 8, handled with the same 2 and 4 as the 4.1 multichannel
        /// strengths.
        /// </summary>
        public static readonly FapiParameter SpeechNoiseManagementMultichannelStrength = new FapiParameter(
            new NumericFapiParameterID(21, 8, FapiParameterType.ClientInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementMultichannelStrength"));
        /// <summary>
        /// This is the only ProductInput parameter in the file. It shares index 9 with the 4.x
        /// FineStrength, but its numeric ID is built with ProductInput, and its calls take no
        /// program argument.
        /// </summary>
        public static readonly FapiParameter SpeechNoiseManagementVadOnlyMode = new FapiParameter(
            new NumericFapiParameterID(21, 9, FapiParameterType.ProductInput),
            new NamedFapiParameterID("NoiseReduction", "SpeechNoiseManagementVadOnlyMode"));
    }
    /// <summary>
    /// Marks the 5.0 implementation, the version named in Service. Its method names overlap with
    /// 4.x, but several indices differ, so calls have to go through the Communication class of the
    /// matching version.
    /// </summary>
    [global::FapiAccessLayer.ImplementsService(Name = "NoiseReduction", ID = 21, Version = "5.0", IsReleased = true)]
    public class Communication_5_0 : FapiCommunication
    {
        public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder)
            : base(fapiRequestBuilder)
        {

        }
        /// <summary>
        /// The builder arguments for index 1 are the same as in 4.0 and 4.1, so this pair matches
        /// across all three versions.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetAutomaticNoiseReductionEnableForUser(int program)
        {
            RequestBuilder.ReadScalar(21, 1, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetAutomaticNoiseReductionEnableForUser(OnOffLowercaseStep automaticNoiseReductionEnableForUser, int program)
        {
            RequestBuilder.WriteScalar(21, 1, 1, FapiParameterType.ClientInput, program, automaticNoiseReductionEnableForUser);
            return this;
        }
        /// <summary>
        /// Reads index 4, not 6 as in 4.x. For example, GetClassifierApplicationEnable(2) passes
        /// (21, 4, 1, ClientInput, 2) here but (21, 6, 1, ClientInput, 2) in Communication_4_1.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetClassifierApplicationEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 4, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetClassifierApplicationEnable(OnOffLowercaseStep classifierApplicationEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 4, 1, FapiParameterType.ClientInput, program, classifierApplicationEnable);
            return this;
        }
        /// <summary>
        /// Index 5 here. In 4.x the same index held VadBroadbandStrength, with a third argument of
        /// 3 instead of 1.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetFineEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 5, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetFineEnable(OnOffLowercaseStep fineEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 5, 1, FapiParameterType.ClientInput, program, fineEnable);
            return this;
        }
        /// <summary>
        /// Index 6 with a third argument of 2. The step type FineStrengthStep_5_0 is separate from
        /// the 4.x FineStrength step types.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetFineStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 6, 2, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetFineStrength(FineStrengthStep_5_0 fineStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 6, 2, FapiParameterType.ClientInput, program, fineStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 GetNruAntiComAEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 0, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetNruAntiComAEnable(EnabledDisabledStep nruAntiComAEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 0, 1, FapiParameterType.ClientInput, program, nruAntiComAEnable);
            return this;
        }
        /// <summary>
        /// Index 3 with a third argument of 2. The 4.x FancyBroadbandStrength at the same index
        /// used 3, so the two differ even though the index matches.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementBroadbandStrength(int program)
        {
            RequestBuilder.ReadScalar(21, 3, 2, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementBroadbandStrength(SpeechNoiseManagementBroadbandStrengthStep_5_0 speechNoiseManagementBroadbandStrength, int program)
        {
            RequestBuilder.WriteScalar(21, 3, 2, FapiParameterType.ClientInput, program, speechNoiseManagementBroadbandStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementEnable(int program)
        {
            RequestBuilder.ReadScalar(21, 2, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementEnable(OnOffLowercaseStep speechNoiseManagementEnable, int program)
        {
            RequestBuilder.WriteScalar(21, 2, 1, FapiParameterType.ClientInput, program, speechNoiseManagementEnable);
            return this;
        }
        /// <summary>
        /// Index 7 with a third argument of 1, taking SpeechNoiseManagementModeStep_5_0 in the
        /// matching setter.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementMode(int program)
        {
            RequestBuilder.ReadScalar(21, 7, 1, FapiParameterType.ClientInput, program);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementMode(SpeechNoiseManagementModeStep_5_0 speechNoiseManagementMode, int program)
        {
            RequestBuilder.WriteScalar(21, 7, 1, FapiParameterType.ClientInput, program, speechNoiseManagementMode);
            return this;
        }
        /// <summary>
        /// Whole-vector read at index 8, using the 2 and 4 pattern of the 4.1 multichannel
        /// parameters.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementMultichannelStrength(int program)
        {
            RequestBuilder.ReadVector(21, 8, 2, 4, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// Single-element read. As in 4.1, vectorID goes between the 2 and the 4, with no range
        /// check here.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementMultichannelStrength(uint vectorID, int program)
        {
            RequestBuilder.ReadVectorElement(21, 8, 2, vectorID, 4, FapiParameterType.ClientInput, program);
            return this;
        }
        /// <summary>
        /// Whole-vector write. As in 4.1, the 4 is not passed, and the values come from the
        /// sequence.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementMultichannelStrength(IEnumerable<SpeechNoiseManagementMultichannelStrengthStep_5_0> speechNoiseManagementMultichannelStrength, int program)
        {
            RequestBuilder.WriteVector(21, 8, 2, FapiParameterType.ClientInput, program, speechNoiseManagementMultichannelStrength);
            return this;
        }
        public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementMultichannelStrength(uint vectorID, SpeechNoiseManagementMultichannelStrengthStep_5_0 speechNoiseManagementMultichannelStrength, int program)
        {
            RequestBuilder.WriteVectorElement(21, 8, 2, vectorID, 4, FapiParameterType.ClientInput, program, speechNoiseManagementMultichannelStrength);
            return this;
        }
        /// <summary>
        /// Takes no program because the parameter is ProductInput. The builder call is the overload
        /// without a program argument, which matches the viewer's accessor for index 9 not being
        /// program-dependent.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementVadOnlyMode()
        {
            RequestBuilder.ReadScalar(21, 9, 1, FapiParameterType.ProductInput);
            return this;
        }
        /// <summary>
        /// Writes a YesNoLowercaseStep, the only use of that step type in the file, again without a
        /// program.
        /// </summary>
        public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementVadOnlyMode(YesNoLowercaseStep speechNoiseManagementVadOnlyMode)
        {
            RequestBuilder.WriteScalar(21, 9, 1, FapiParameterType.ProductInput, speechNoiseManagementVadOnlyMode);
            return this;
        }
    }
    /// <summary>
    /// The 5.0 view has nine program-dependent accessors and one plain
    /// ReadOnlyStepParameterAccessor for the ProductInput parameter.
    /// </summary>
    [global::FapiAccessLayer.ImplementsService(Name = "NoiseReduction", ID = 21, Version = "5.0", IsReleased = true)]
    public class SettingViewer_5_0 : FapiSettingViewer
    {
        public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            this.AutomaticNoiseReductionEnableForUser = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            // Index 4 here, matching GetClassifierApplicationEnable in Communication_5_0. Copying
            // this line from a 4.x viewer would bring index 6 with it.
            this.ClassifierApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.FineEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.FineStrength = new ReadOnlyProgramDependentStepParameterAccessor<FineStrengthStep_5_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 6, FapiParameterType.ClientInput), FineStrengthStep_5_0.Steps), unknownStepCallback);
            this.NruAntiComAEnable = new ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
            // Index 3 with the 5.0 broadband step table, where the 4.x viewers had
            // FancyBroadbandStrength.
            this.SpeechNoiseManagementBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_5_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 3, FapiParameterType.ClientInput), SpeechNoiseManagementBroadbandStrengthStep_5_0.Steps), unknownStepCallback);
            this.SpeechNoiseManagementEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            this.SpeechNoiseManagementMode = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementModeStep_5_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 7, FapiParameterType.ClientInput), SpeechNoiseManagementModeStep_5_0.Steps), unknownStepCallback);
            // Vector accessor for index 8, built the same way as the 4.1 multichannel accessors.
            this.SpeechNoiseManagementMultichannelStrength = new ReadOnlyProgramDependentStepVectorParameterAccessor<SpeechNoiseManagementMultichannelStrengthStep_5_0>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 8, FapiParameterType.ClientInput), SpeechNoiseManagementMultichannelStrengthStep_5_0.Steps), unknownStepCallback);
            // Not program-dependent, matching the get and set calls for index 9 that take no
            // program. Its numeric ID uses ProductInput.
            this.SpeechNoiseManagementVadOnlyMode = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 9, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
        }
        /// <summary>
        /// The properties are get-only, as in the 4.x viewers. Their names follow Parameters_5_0,
        /// so several 4.x property names are not present here.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AutomaticNoiseReductionEnableForUser { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> ClassifierApplicationEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> FineEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<FineStrengthStep_5_0> FineStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<EnabledDisabledStep> NruAntiComAEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_5_0> SpeechNoiseManagementBroadbandStrength { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechNoiseManagementEnable { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementModeStep_5_0> SpeechNoiseManagementMode { get; }
        public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<SpeechNoiseManagementMultichannelStrengthStep_5_0> SpeechNoiseManagementMultichannelStrength { get; }
        /// <summary>
        /// This property's type differs from the others: it is ReadOnlyStepParameterAccessor,
        /// without program dependence.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SpeechNoiseManagementVadOnlyMode { get; }
    }
}
}
