/*
 * Describes the seventeen client-input parameters of service 12, named FittingParameters, in two
 * API versions, 4.0 and 5.0, with three views of them for each version. The Parameters classes
 * pair each numeric ID with a service-qualified name, for building requests and reading replies.
 * The Communication classes add typed reads and writes to a shared IFapiRequestBuilder and return
 * themselves, so calls chain. The SettingViewer classes wrap an existing FapiRequest in read-only
 * accessors. Both versions use the same indices, widths and number formats; they differ only in
 * the versioned step types their signatures name.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Extends ProductFapiConfiguration.FittingParameters. The step types used below, such as
	/// AcclimatizationStep_4_0 or FormulaStep_5_0, are reached through the FittingParameters prefix
	/// but are not declared in this class, so they come from that base. The class itself adds only
	/// the static Service descriptor and the nested per-version classes.
	/// </summary>
	public class FittingParameters : ProductFapiConfiguration.FittingParameters
	{
		/// <summary>
		/// Parameterless and forwards straight to the base constructor. None of the nested classes
		/// needs an instance of this class: the Parameters classes are static, and the other
		/// classes are built on their own from a builder or a request.
		/// </summary>
		public FittingParameters() : base()
		{
		}

		#region service instantiation
		/// <summary>
		/// Names the service and gives it numeric ID 12 with version 5.0, the newer of the two
		/// versions declared here. No call in this class reads it back: every
		/// NumericFapiParameterID and every RequestBuilder call hard-codes 12. A change to the ID
		/// here must therefore be repeated in each of those places.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("FittingParameters", 12, new Version("5.0"));
		#region version 4.0 APIs

		/// <summary>
		/// A helper class to define IDs of the service 12 version 4.0 parameters, i.e. for creating requests and reading
		/// replies.
		/// </summary>
		public static class Parameters_4_0
		{
			/// <summary>
			/// Each entry binds a numeric ID (service 12, parameter index, ClientInput) to a named
			/// ID (service name, parameter name), so the same parameter can be matched either way.
			/// Entries are sorted by name, not by index. The indices run from 0 to 16 and each is
			/// used exactly once; for example Acclimatization is 0 and AutoFitPerformed is 15.
			/// </summary>
			public static readonly FapiParameter Acclimatization = new FapiParameter(new NumericFapiParameterID(12, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "Acclimatization"));
			public static readonly FapiParameter AutoFitPerformed = new FapiParameter(new NumericFapiParameterID(12, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "AutoFitPerformed"));
			public static readonly FapiParameter CalculatedProfile = new FapiParameter(new NumericFapiParameterID(12, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "CalculatedProfile"));
			/// <summary>
			/// DslAbrCorrection, index 9, is the only vector in the service: the Communication
			/// classes read and write it with the vector calls, and the viewers wrap it in a vector
			/// accessor. The other sixteen entries are scalars.
			/// </summary>
			public static readonly FapiParameter DslAbrCorrection = new FapiParameter(new NumericFapiParameterID(12, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "DslAbrCorrection"));
			public static readonly FapiParameter DslMeasurementType = new FapiParameter(new NumericFapiParameterID(12, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "DslMeasurementType"));
			public static readonly FapiParameter DslRecdType = new FapiParameter(new NumericFapiParameterID(12, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "DslRecdType"));
			public static readonly FapiParameter ExperienceLevel = new FapiParameter(new NumericFapiParameterID(12, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "ExperienceLevel"));
			public static readonly FapiParameter FirstFitPerformed = new FapiParameter(new NumericFapiParameterID(12, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "FirstFitPerformed"));
			public static readonly FapiParameter FittingAge = new FapiParameter(new NumericFapiParameterID(12, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "FittingAge"));
			public static readonly FapiParameter Formula = new FapiParameter(new NumericFapiParameterID(12, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "Formula"));
			public static readonly FapiParameter ProfilingToneTestPercentCorrect = new FapiParameter(new NumericFapiParameterID(12, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "ProfilingToneTestPercentCorrect"));
			/// <summary>
			/// RecalculateFitRunning holds index 16, the highest in the table.
			/// </summary>
			public static readonly FapiParameter RecalculateFitRunning = new FapiParameter(new NumericFapiParameterID(12, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "RecalculateFitRunning"));
			public static readonly FapiParameter SelectedProfile = new FapiParameter(new NumericFapiParameterID(12, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "SelectedProfile"));
			public static readonly FapiParameter ShortTimeSpeechForFit = new FapiParameter(new NumericFapiParameterID(12, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "ShortTimeSpeechForFit"));
			public static readonly FapiParameter TargetGainLevel = new FapiParameter(new NumericFapiParameterID(12, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "TargetGainLevel"));
			public static readonly FapiParameter Tonal = new FapiParameter(new NumericFapiParameterID(12, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "Tonal"));
			public static readonly FapiParameter UseProfileForFirstFit = new FapiParameter(new NumericFapiParameterID(12, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "UseProfileForFirstFit"));
		}

		/// <summary>
		/// The fapi-based service class providing communication methods and parameter (step/vector)
		/// definitions for version 4.0 of the service FittingParameters.
		/// </summary>
		[ImplementsService(Name = "FittingParameters", ID = 12, Version = "4.0", IsReleased = true)]
		public class Communication_4_0 : FapiCommunication
		{		
			/// <summary>
			/// Initializes a new instance of <see cref="Communication_4_0"/> using the 
			/// specified <see cref="IFapiRequestBuilder"/>.
			/// </summary>
			/// <param name="fapiRequestBuilder">
			/// The <see cref="IFapiRequestBuilder"/> implementation.
			/// </param>
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Adds a scalar read of index 0 to the builder and changes nothing else. The third
			/// argument, 3, matches what SetAcclimatization passes. Every Get/Set pair in this
			/// class keeps the same index and third argument; any change to one side of a pair must
			/// be made on the other side too.
			/// </summary>
			public virtual Communication_4_0 GetAcclimatization()
			{
				RequestBuilder.ReadScalar(12, 0, 3, FapiParameterType.ClientInput);
				// Returning this lets reads and writes chain on one builder. For example,
				// GetFormula().GetTonal() adds a read of index 3 and then a read of index 2, in
				// that order.
				return this;
			}

			public virtual Communication_4_0 SetAcclimatization(FittingParameters.AcclimatizationStep_4_0 acclimatization)
			{
				// Step setters pass the step object to WriteScalar without a NumberParameter,
				// unlike the double setters below. Turning the step into the written value is
				// therefore left to the step type and the builder.
				RequestBuilder.WriteScalar(12, 0, 3, FapiParameterType.ClientInput, (acclimatization));
				return this;
			}

			public virtual Communication_4_0 GetAutoFitPerformed()
			{
				RequestBuilder.ReadScalar(12, 15, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// All five YesNoStep parameters (indices 15, 14, 16, 6 and 13) use width argument 1.
			/// Tonal and FittingAge also use 1, but each has its own versioned step type.
			/// </summary>
			public virtual Communication_4_0 SetAutoFitPerformed(YesNoStep autoFitPerformed)
			{
				RequestBuilder.WriteScalar(12, 15, 1, FapiParameterType.ClientInput, (autoFitPerformed));
				return this;
			}

			public virtual Communication_4_0 GetCalculatedProfile()
			{
				RequestBuilder.ReadScalar(12, 11, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetCalculatedProfile(double calculatedProfile)
			{
				// The double is converted through the format ufix<5,0>. Its first number equals
				// the width argument 5, and the viewer uses the same string for index 11. Read as
				// unsigned fixed point with no fraction bits, it covers the whole values 0 to 31.
				RequestBuilder.WriteScalar(12, 11, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), calculatedProfile);
				return this;
			}

			public virtual Communication_4_0 SetRawCalculatedProfile(uint calculatedProfile)
			{
				// Raw variant: the uint goes to WriteRawScalar with no NumberParameter, so no
				// format conversion is asked for. The caller must supply the value in its encoded
				// form, whereas SetCalculatedProfile above goes through ufix<5,0>.
				RequestBuilder.WriteRawScalar(12, 11, 5, FapiParameterType.ClientInput, (calculatedProfile));
				return this;
			}

			public virtual Communication_4_0 GetDslAbrCorrection()
			{
				// Reads the whole vector: index 9 with width argument 7. The fourth argument, 9,
				// also appears after vectorID in both element calls. WriteVector and
				// WriteRawVector take no such value and get their elements from the enumerable
				// instead.
				RequestBuilder.ReadVector(12, 9, 7, 9, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 GetDslAbrCorrection(uint vectorID)
			{
				// Reads a single element chosen by vectorID. The value is passed through with no
				// check, so any range rule on it rests with the builder.
				RequestBuilder.ReadVectorElement(12, 9, 7, vectorID, 9, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetDslAbrCorrection(IEnumerable<double> dslAbrCorrection)
			{
				// Whole-vector write from doubles, each converted through ufix<7,0>. No count is
				// passed, so the number of values written is whatever the enumerable yields.
				RequestBuilder.WriteVector(12, 9, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), dslAbrCorrection);
				return this;
			}

			public virtual Communication_4_0 SetDslAbrCorrection(uint vectorID, double dslAbrCorrection)
			{
				// Single-element write. The argument order differs from WriteVector: vectorID and
				// 9 sit between the width and the parameter type, and the format and value follow
				// after.
				RequestBuilder.WriteVectorElement(12, 9, 7, vectorID, 9, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), dslAbrCorrection);
				return this;
			}	

			public virtual Communication_4_0 SetRawDslAbrCorrection(IEnumerable<uint> dslAbrCorrection)
			{
				// Raw whole-vector write. The uints are handed over without a NumberParameter,
				// unlike SetDslAbrCorrection, so they are taken as already encoded.
				RequestBuilder.WriteRawVector(12, 9, 7, FapiParameterType.ClientInput, (dslAbrCorrection));
				return this;
			}

			public virtual Communication_4_0 SetRawDslAbrCorrection(uint vectorID, uint dslAbrCorrection)
			{
				// Raw single-element write, with the same index, width, vectorID and 9 as the
				// converted overload above.
				RequestBuilder.WriteRawVectorElement(12, 9, 7, vectorID, 9, FapiParameterType.ClientInput, (dslAbrCorrection));
				return this;
			}	

			public virtual Communication_4_0 GetDslMeasurementType()
			{
				// DslMeasurementType uses width argument 4, the only parameter in the service that
				// does.
				RequestBuilder.ReadScalar(12, 7, 4, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetDslMeasurementType(FittingParameters.DslMeasurementTypeStep_4_0 dslMeasurementType)
			{
				RequestBuilder.WriteScalar(12, 7, 4, FapiParameterType.ClientInput, (dslMeasurementType));
				return this;
			}

			public virtual Communication_4_0 GetDslRecdType()
			{
				// DslRecdType uses width 2, as do ExperienceLevel and TargetGainLevel. Each of
				// them has its own step type.
				RequestBuilder.ReadScalar(12, 8, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetDslRecdType(FittingParameters.DslRecdTypeStep_4_0 dslRecdType)
			{
				RequestBuilder.WriteScalar(12, 8, 2, FapiParameterType.ClientInput, (dslRecdType));
				return this;
			}

			public virtual Communication_4_0 GetExperienceLevel()
			{
				RequestBuilder.ReadScalar(12, 1, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetExperienceLevel(FittingParameters.ExperienceLevelStep_4_0 experienceLevel)
			{
				RequestBuilder.WriteScalar(12, 1, 2, FapiParameterType.ClientInput, (experienceLevel));
				return this;
			}

			public virtual Communication_4_0 GetFirstFitPerformed()
			{
				RequestBuilder.ReadScalar(12, 14, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetFirstFitPerformed(YesNoStep firstFitPerformed)
			{
				RequestBuilder.WriteScalar(12, 14, 1, FapiParameterType.ClientInput, (firstFitPerformed));
				return this;
			}

			public virtual Communication_4_0 GetFittingAge()
			{
				// FittingAge is a step parameter with width 1, like the YesNoStep flags, but it
				// takes FittingAgeStep_4_0 rather than YesNoStep.
				RequestBuilder.ReadScalar(12, 5, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetFittingAge(FittingParameters.FittingAgeStep_4_0 fittingAge)
			{
				RequestBuilder.WriteScalar(12, 5, 1, FapiParameterType.ClientInput, (fittingAge));
				return this;
			}

			public virtual Communication_4_0 GetFormula()
			{
				// Formula has width 5, like the two profile numbers, but it is a step type. So
				// there is no double or raw setter for it and no format string.
				RequestBuilder.ReadScalar(12, 3, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetFormula(FittingParameters.FormulaStep_4_0 formula)
			{
				RequestBuilder.WriteScalar(12, 3, 5, FapiParameterType.ClientInput, (formula));
				return this;
			}

			public virtual Communication_4_0 GetProfilingToneTestPercentCorrect()
			{
				RequestBuilder.ReadScalar(12, 12, 7, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetProfilingToneTestPercentCorrect(double profilingToneTestPercentCorrect)
			{
				// Converted through ufix<7,0>, the same format as the DslAbrCorrection elements.
				// Read as unsigned fixed point with no fraction, 7 bits give 0 to 127, which is
				// room for a whole percentage up to 100.
				RequestBuilder.WriteScalar(12, 12, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), profilingToneTestPercentCorrect);
				return this;
			}

			public virtual Communication_4_0 SetRawProfilingToneTestPercentCorrect(uint profilingToneTestPercentCorrect)
			{
				// Raw counterpart of SetProfilingToneTestPercentCorrect. It writes the uint
				// directly at index 12 with width 7.
				RequestBuilder.WriteRawScalar(12, 12, 7, FapiParameterType.ClientInput, (profilingToneTestPercentCorrect));
				return this;
			}

			public virtual Communication_4_0 GetRecalculateFitRunning()
			{
				RequestBuilder.ReadScalar(12, 16, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetRecalculateFitRunning(YesNoStep recalculateFitRunning)
			{
				RequestBuilder.WriteScalar(12, 16, 1, FapiParameterType.ClientInput, (recalculateFitRunning));
				return this;
			}

			public virtual Communication_4_0 GetSelectedProfile()
			{
				// SelectedProfile, index 10, uses the same width and format as CalculatedProfile,
				// index 11. The two differ only by index.
				RequestBuilder.ReadScalar(12, 10, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetSelectedProfile(double selectedProfile)
			{
				RequestBuilder.WriteScalar(12, 10, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), selectedProfile);
				return this;
			}

			public virtual Communication_4_0 SetRawSelectedProfile(uint selectedProfile)
			{
				// Raw write at index 10. The double overload above converts through ufix<5,0>
				// instead.
				RequestBuilder.WriteRawScalar(12, 10, 5, FapiParameterType.ClientInput, (selectedProfile));
				return this;
			}

			public virtual Communication_4_0 GetShortTimeSpeechForFit()
			{
				RequestBuilder.ReadScalar(12, 6, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetShortTimeSpeechForFit(YesNoStep shortTimeSpeechForFit)
			{
				RequestBuilder.WriteScalar(12, 6, 1, FapiParameterType.ClientInput, (shortTimeSpeechForFit));
				return this;
			}

			public virtual Communication_4_0 GetTargetGainLevel()
			{
				// TargetGainLevel is read and written at index 4 with width 2 through a step type,
				// so there is no numeric or raw variant.
				RequestBuilder.ReadScalar(12, 4, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetTargetGainLevel(FittingParameters.TargetGainLevelStep_4_0 targetGainLevel)
			{
				RequestBuilder.WriteScalar(12, 4, 2, FapiParameterType.ClientInput, (targetGainLevel));
				return this;
			}

			public virtual Communication_4_0 GetTonal()
			{
				RequestBuilder.ReadScalar(12, 2, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetTonal(FittingParameters.TonalStep_4_0 tonal)
			{
				// Tonal writes its versioned step at index 2 with width 1.
				RequestBuilder.WriteScalar(12, 2, 1, FapiParameterType.ClientInput, (tonal));
				return this;
			}

			public virtual Communication_4_0 GetUseProfileForFirstFit()
			{
				RequestBuilder.ReadScalar(12, 13, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_4_0 SetUseProfileForFirstFit(YesNoStep useProfileForFirstFit)
			{
				// UseProfileForFirstFit writes a YesNoStep at index 13. Like every setter here, it
				// touches only the builder.
				RequestBuilder.WriteScalar(12, 13, 1, FapiParameterType.ClientInput, (useProfileForFirstFit));
				return this;
			}
		}

		/// <summary>
		/// A setting viewer providing read-only accessors for the parameters of service 12 version 4.0.
		/// </summary>
		[ImplementsService(Name = "FittingParameters", ID = 12, Version = "4.0", IsReleased = true)]
		public class SettingViewer_4_0 : FapiSettingViewer
		{
			/// <summary>
			/// The callback comes first in the parameter list, but the base receives fapiRequest
			/// first. Every accessor built below wraps this same fapiRequest, so each one reads
			/// whatever that request holds.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Step accessors combine the numeric ID with the step type's Steps table and get
				// unknownStepCallback. The number and vector accessors further down receive no
				// callback.
				Acclimatization = new ReadOnlyStepParameterAccessor<FittingParameters.AcclimatizationStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 0, FapiParameterType.ClientInput), AcclimatizationStep_4_0.Steps), unknownStepCallback);
				AutoFitPerformed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				// Number accessors take a NumberParameter instead of a Steps table. Its format
				// string must match the one used by the matching setter in Communication_4_0, here
				// ufix<5,0> for index 11.
				CalculatedProfile = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
				// The vector accessor is given only the ID and the element format. No element
				// count is passed, unlike the 9 used by the Communication read calls.
				DslAbrCorrection = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
				DslMeasurementType = new ReadOnlyStepParameterAccessor<FittingParameters.DslMeasurementTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 7, FapiParameterType.ClientInput), DslMeasurementTypeStep_4_0.Steps), unknownStepCallback);
				DslRecdType = new ReadOnlyStepParameterAccessor<FittingParameters.DslRecdTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 8, FapiParameterType.ClientInput), DslRecdTypeStep_4_0.Steps), unknownStepCallback);
				ExperienceLevel = new ReadOnlyStepParameterAccessor<FittingParameters.ExperienceLevelStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 1, FapiParameterType.ClientInput), ExperienceLevelStep_4_0.Steps), unknownStepCallback);
				FirstFitPerformed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 14, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				FittingAge = new ReadOnlyStepParameterAccessor<FittingParameters.FittingAgeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 5, FapiParameterType.ClientInput), FittingAgeStep_4_0.Steps), unknownStepCallback);
				Formula = new ReadOnlyStepParameterAccessor<FittingParameters.FormulaStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 3, FapiParameterType.ClientInput), FormulaStep_4_0.Steps), unknownStepCallback);
				// Index 12 is read with ufix<7,0>, the same format the percentage setters use.
				ProfilingToneTestPercentCorrect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
				RecalculateFitRunning = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 16, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				SelectedProfile = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
				ShortTimeSpeechForFit = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				TargetGainLevel = new ReadOnlyStepParameterAccessor<FittingParameters.TargetGainLevelStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 4, FapiParameterType.ClientInput), TargetGainLevelStep_4_0.Steps), unknownStepCallback);
				Tonal = new ReadOnlyStepParameterAccessor<FittingParameters.TonalStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 2, FapiParameterType.ClientInput), TonalStep_4_0.Steps), unknownStepCallback);
				UseProfileForFirstFit = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 13, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
			}

			/// <summary>
			/// Each accessor property is virtual with a private setter, and only the constructor
			/// assigns it. Once built, a viewer keeps the same accessor objects for its whole life.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FittingParameters.AcclimatizationStep_4_0> Acclimatization
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> AutoFitPerformed
			{
				get;
				private set;
			}

			public virtual ReadOnlyNumberParameterAccessor CalculatedProfile
			{
				get;
				private set;
			}

			/// <summary>
			/// The only vector-typed property of this viewer.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DslAbrCorrection
			{
				get;
				private set;
			}	

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.DslMeasurementTypeStep_4_0> DslMeasurementType
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.DslRecdTypeStep_4_0> DslRecdType
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.ExperienceLevelStep_4_0> ExperienceLevel
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> FirstFitPerformed
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.FittingAgeStep_4_0> FittingAge
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.FormulaStep_4_0> Formula
			{
				get;
				private set;
			}

			public virtual ReadOnlyNumberParameterAccessor ProfilingToneTestPercentCorrect
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> RecalculateFitRunning
			{
				get;
				private set;
			}

			public virtual ReadOnlyNumberParameterAccessor SelectedProfile
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> ShortTimeSpeechForFit
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.TargetGainLevelStep_4_0> TargetGainLevel
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.TonalStep_4_0> Tonal
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> UseProfileForFirstFit
			{
				get;
				// The last of the seventeen properties, one for each entry in Parameters_4_0.
				private set;
			}
		}
		#endregion
		#region version 5.0 APIs

		/// <summary>
		/// A helper class to define IDs of the service 12 version 5.0 parameters, i.e. for creating requests and reading
		/// replies.
		/// </summary>
		public static class Parameters_5_0
		{
			/// <summary>
			/// Holds the same seventeen numeric indices and names as Parameters_4_0, entry for
			/// entry. A parameter looked up in either table therefore yields the same numeric ID.
			/// </summary>
			public static readonly FapiParameter Acclimatization = new FapiParameter(new NumericFapiParameterID(12, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "Acclimatization"));
			public static readonly FapiParameter AutoFitPerformed = new FapiParameter(new NumericFapiParameterID(12, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "AutoFitPerformed"));
			public static readonly FapiParameter CalculatedProfile = new FapiParameter(new NumericFapiParameterID(12, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "CalculatedProfile"));
			public static readonly FapiParameter DslAbrCorrection = new FapiParameter(new NumericFapiParameterID(12, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "DslAbrCorrection"));
			public static readonly FapiParameter DslMeasurementType = new FapiParameter(new NumericFapiParameterID(12, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "DslMeasurementType"));
			public static readonly FapiParameter DslRecdType = new FapiParameter(new NumericFapiParameterID(12, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "DslRecdType"));
			public static readonly FapiParameter ExperienceLevel = new FapiParameter(new NumericFapiParameterID(12, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "ExperienceLevel"));
			public static readonly FapiParameter FirstFitPerformed = new FapiParameter(new NumericFapiParameterID(12, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "FirstFitPerformed"));
			public static readonly FapiParameter FittingAge = new FapiParameter(new NumericFapiParameterID(12, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "FittingAge"));
			public static readonly FapiParameter Formula = new FapiParameter(new NumericFapiParameterID(12, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "Formula"));
			public static readonly FapiParameter ProfilingToneTestPercentCorrect = new FapiParameter(new NumericFapiParameterID(12, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "ProfilingToneTestPercentCorrect"));
			public static readonly FapiParameter RecalculateFitRunning = new FapiParameter(new NumericFapiParameterID(12, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "RecalculateFitRunning"));
			public static readonly FapiParameter SelectedProfile = new FapiParameter(new NumericFapiParameterID(12, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "SelectedProfile"));
			public static readonly FapiParameter ShortTimeSpeechForFit = new FapiParameter(new NumericFapiParameterID(12, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "ShortTimeSpeechForFit"));
			public static readonly FapiParameter TargetGainLevel = new FapiParameter(new NumericFapiParameterID(12, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "TargetGainLevel"));
			public static readonly FapiParameter Tonal = new FapiParameter(new NumericFapiParameterID(12, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "Tonal"));
			/// <summary>
			/// As in version 4.0, index 13 belongs to UseProfileForFirstFit.
			/// </summary>
			public static readonly FapiParameter UseProfileForFirstFit = new FapiParameter(new NumericFapiParameterID(12, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("FittingParameters", "UseProfileForFirstFit"));
		}

		/// <summary>
		/// The fapi-based service class providing communication methods and parameter (step/vector)
		/// definitions for version 5.0 of the service FittingParameters.
		/// </summary>
		[ImplementsService(Name = "FittingParameters", ID = 12, Version = "5.0", IsReleased = true)]
		public class Communication_5_0 : FapiCommunication
		{		
			/// <summary>
			/// Initializes a new instance of <see cref="Communication_5_0"/> using the 
			/// specified <see cref="IFapiRequestBuilder"/>.
			/// </summary>
			/// <param name="fapiRequestBuilder">
			/// The <see cref="IFapiRequestBuilder"/> implementation.
			/// </param>
			public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Communication_5_0 repeats Communication_4_0 call for call, with identical index,
			/// width and format arguments. Only the setters that take versioned steps differ, and
			/// their signatures name the _5_0 step types.
			/// </summary>
			public virtual Communication_5_0 GetAcclimatization()
			{
				RequestBuilder.ReadScalar(12, 0, 3, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetAcclimatization(FittingParameters.AcclimatizationStep_5_0 acclimatization)
			{
				// Writes an AcclimatizationStep_5_0 at index 0 with width 3. The signature accepts
				// only the 5.0 step type.
				RequestBuilder.WriteScalar(12, 0, 3, FapiParameterType.ClientInput, (acclimatization));
				return this;
			}

			public virtual Communication_5_0 GetAutoFitPerformed()
			{
				RequestBuilder.ReadScalar(12, 15, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetAutoFitPerformed(YesNoStep autoFitPerformed)
			{
				RequestBuilder.WriteScalar(12, 15, 1, FapiParameterType.ClientInput, (autoFitPerformed));
				return this;
			}

			public virtual Communication_5_0 GetCalculatedProfile()
			{
				RequestBuilder.ReadScalar(12, 11, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetCalculatedProfile(double calculatedProfile)
			{
				// Uses the same ufix<5,0> conversion at index 11 as the 4.0 setter. A double
				// outside the format's range is handed to the builder unchecked.
				RequestBuilder.WriteScalar(12, 11, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), calculatedProfile);
				return this;
			}

			public virtual Communication_5_0 SetRawCalculatedProfile(uint calculatedProfile)
			{
				// Raw write at index 11 with no format, mirroring the 4.0 raw setter.
				RequestBuilder.WriteRawScalar(12, 11, 5, FapiParameterType.ClientInput, (calculatedProfile));
				return this;
			}

			public virtual Communication_5_0 GetDslAbrCorrection()
			{
				// Whole-vector read at index 9, with width argument 7 and the value 9 in the same
				// places as in version 4.0.
				RequestBuilder.ReadVector(12, 9, 7, 9, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 GetDslAbrCorrection(uint vectorID)
			{
				// Reads one element; vectorID is forwarded without any check.
				RequestBuilder.ReadVectorElement(12, 9, 7, vectorID, 9, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetDslAbrCorrection(IEnumerable<double> dslAbrCorrection)
			{
				// Whole-vector write: every value the enumerable yields is converted through
				// ufix<7,0>. An empty enumerable is still passed on to WriteVector.
				RequestBuilder.WriteVector(12, 9, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), dslAbrCorrection);
				return this;
			}

			public virtual Communication_5_0 SetDslAbrCorrection(uint vectorID, double dslAbrCorrection)
			{
				// Single-element write, with vectorID and 9 placed before the parameter type, as
				// in the 4.0 overload.
				RequestBuilder.WriteVectorElement(12, 9, 7, vectorID, 9, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), dslAbrCorrection);
				return this;
			}	

			public virtual Communication_5_0 SetRawDslAbrCorrection(IEnumerable<uint> dslAbrCorrection)
			{
				// Raw vector write: the uints go to WriteRawVector without a format.
				RequestBuilder.WriteRawVector(12, 9, 7, FapiParameterType.ClientInput, (dslAbrCorrection));
				return this;
			}

			public virtual Communication_5_0 SetRawDslAbrCorrection(uint vectorID, uint dslAbrCorrection)
			{
				// Raw single-element write using the same argument layout as the converted
				// overload above.
				RequestBuilder.WriteRawVectorElement(12, 9, 7, vectorID, 9, FapiParameterType.ClientInput, (dslAbrCorrection));
				return this;
			}	

			public virtual Communication_5_0 GetDslMeasurementType()
			{
				RequestBuilder.ReadScalar(12, 7, 4, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetDslMeasurementType(FittingParameters.DslMeasurementTypeStep_5_0 dslMeasurementType)
			{
				// Writes a DslMeasurementTypeStep_5_0 with width argument 4.
				RequestBuilder.WriteScalar(12, 7, 4, FapiParameterType.ClientInput, (dslMeasurementType));
				return this;
			}

			public virtual Communication_5_0 GetDslRecdType()
			{
				RequestBuilder.ReadScalar(12, 8, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetDslRecdType(FittingParameters.DslRecdTypeStep_5_0 dslRecdType)
			{
				// DslRecdType keeps index 8 and width 2 in version 5.0.
				RequestBuilder.WriteScalar(12, 8, 2, FapiParameterType.ClientInput, (dslRecdType));
				return this;
			}

			public virtual Communication_5_0 GetExperienceLevel()
			{
				RequestBuilder.ReadScalar(12, 1, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetExperienceLevel(FittingParameters.ExperienceLevelStep_5_0 experienceLevel)
			{
				// ExperienceLevel keeps index 1 and width 2, now typed with the 5.0 step.
				RequestBuilder.WriteScalar(12, 1, 2, FapiParameterType.ClientInput, (experienceLevel));
				return this;
			}

			public virtual Communication_5_0 GetFirstFitPerformed()
			{
				RequestBuilder.ReadScalar(12, 14, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetFirstFitPerformed(YesNoStep firstFitPerformed)
			{
				RequestBuilder.WriteScalar(12, 14, 1, FapiParameterType.ClientInput, (firstFitPerformed));
				return this;
			}

			public virtual Communication_5_0 GetFittingAge()
			{
				RequestBuilder.ReadScalar(12, 5, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetFittingAge(FittingParameters.FittingAgeStep_5_0 fittingAge)
			{
				// FittingAge keeps width 1 and takes FittingAgeStep_5_0.
				RequestBuilder.WriteScalar(12, 5, 1, FapiParameterType.ClientInput, (fittingAge));
				return this;
			}

			public virtual Communication_5_0 GetFormula()
			{
				RequestBuilder.ReadScalar(12, 3, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetFormula(FittingParameters.FormulaStep_5_0 formula)
			{
				// Formula keeps width 5 and is written as a 5.0 step, with no format string.
				RequestBuilder.WriteScalar(12, 3, 5, FapiParameterType.ClientInput, (formula));
				return this;
			}

			public virtual Communication_5_0 GetProfilingToneTestPercentCorrect()
			{
				RequestBuilder.ReadScalar(12, 12, 7, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetProfilingToneTestPercentCorrect(double profilingToneTestPercentCorrect)
			{
				// ProfilingToneTestPercentCorrect keeps index 12 and format ufix<7,0>.
				RequestBuilder.WriteScalar(12, 12, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), profilingToneTestPercentCorrect);
				return this;
			}

			public virtual Communication_5_0 SetRawProfilingToneTestPercentCorrect(uint profilingToneTestPercentCorrect)
			{
				// Raw write of index 12, bypassing the format.
				RequestBuilder.WriteRawScalar(12, 12, 7, FapiParameterType.ClientInput, (profilingToneTestPercentCorrect));
				return this;
			}

			public virtual Communication_5_0 GetRecalculateFitRunning()
			{
				RequestBuilder.ReadScalar(12, 16, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetRecalculateFitRunning(YesNoStep recalculateFitRunning)
			{
				RequestBuilder.WriteScalar(12, 16, 1, FapiParameterType.ClientInput, (recalculateFitRunning));
				return this;
			}

			public virtual Communication_5_0 GetSelectedProfile()
			{
				RequestBuilder.ReadScalar(12, 10, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetSelectedProfile(double selectedProfile)
			{
				// SelectedProfile at index 10 is converted through ufix<5,0>, the same as
				// CalculatedProfile.
				RequestBuilder.WriteScalar(12, 10, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), selectedProfile);
				return this;
			}

			public virtual Communication_5_0 SetRawSelectedProfile(uint selectedProfile)
			{
				// Raw write at index 10.
				RequestBuilder.WriteRawScalar(12, 10, 5, FapiParameterType.ClientInput, (selectedProfile));
				return this;
			}

			public virtual Communication_5_0 GetShortTimeSpeechForFit()
			{
				RequestBuilder.ReadScalar(12, 6, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetShortTimeSpeechForFit(YesNoStep shortTimeSpeechForFit)
			{
				RequestBuilder.WriteScalar(12, 6, 1, FapiParameterType.ClientInput, (shortTimeSpeechForFit));
				return this;
			}

			public virtual Communication_5_0 GetTargetGainLevel()
			{
				RequestBuilder.ReadScalar(12, 4, 2, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetTargetGainLevel(FittingParameters.TargetGainLevelStep_5_0 targetGainLevel)
			{
				// TargetGainLevel is written as a TargetGainLevelStep_5_0 with width 2.
				RequestBuilder.WriteScalar(12, 4, 2, FapiParameterType.ClientInput, (targetGainLevel));
				return this;
			}

			public virtual Communication_5_0 GetTonal()
			{
				RequestBuilder.ReadScalar(12, 2, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetTonal(FittingParameters.TonalStep_5_0 tonal)
			{
				// Tonal is written as a TonalStep_5_0 with width 1.
				RequestBuilder.WriteScalar(12, 2, 1, FapiParameterType.ClientInput, (tonal));
				return this;
			}

			public virtual Communication_5_0 GetUseProfileForFirstFit()
			{
				RequestBuilder.ReadScalar(12, 13, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_5_0 SetUseProfileForFirstFit(YesNoStep useProfileForFirstFit)
			{
				// The last setter. Like all the others, it adds one write to the builder and
				// returns this for chaining.
				RequestBuilder.WriteScalar(12, 13, 1, FapiParameterType.ClientInput, (useProfileForFirstFit));
				return this;
			}
		}

		/// <summary>
		/// A setting viewer providing read-only accessors for the parameters of service 12 version 5.0.
		/// </summary>
		[ImplementsService(Name = "FittingParameters", ID = 12, Version = "5.0", IsReleased = true)]
		public class SettingViewer_5_0 : FapiSettingViewer
		{
			/// <summary>
			/// Same layout as SettingViewer_4_0: the callback is listed first but given to the base
			/// second, and every accessor wraps the single fapiRequest passed in.
			/// </summary>
			public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Step accessors now take the _5_0 Steps tables, so values read from the request
				// are mapped against the 5.0 step sets.
				Acclimatization = new ReadOnlyStepParameterAccessor<FittingParameters.AcclimatizationStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 0, FapiParameterType.ClientInput), AcclimatizationStep_5_0.Steps), unknownStepCallback);
				AutoFitPerformed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				// Numeric accessors need no versioned table. Their IDs and format strings are
				// identical to those in version 4.0.
				CalculatedProfile = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
				// The vector accessor again gets only the ID and ufix<7,0>, with no element count.
				DslAbrCorrection = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
				DslMeasurementType = new ReadOnlyStepParameterAccessor<FittingParameters.DslMeasurementTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 7, FapiParameterType.ClientInput), DslMeasurementTypeStep_5_0.Steps), unknownStepCallback);
				DslRecdType = new ReadOnlyStepParameterAccessor<FittingParameters.DslRecdTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 8, FapiParameterType.ClientInput), DslRecdTypeStep_5_0.Steps), unknownStepCallback);
				ExperienceLevel = new ReadOnlyStepParameterAccessor<FittingParameters.ExperienceLevelStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 1, FapiParameterType.ClientInput), ExperienceLevelStep_5_0.Steps), unknownStepCallback);
				FirstFitPerformed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 14, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				FittingAge = new ReadOnlyStepParameterAccessor<FittingParameters.FittingAgeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 5, FapiParameterType.ClientInput), FittingAgeStep_5_0.Steps), unknownStepCallback);
				Formula = new ReadOnlyStepParameterAccessor<FittingParameters.FormulaStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 3, FapiParameterType.ClientInput), FormulaStep_5_0.Steps), unknownStepCallback);
				ProfilingToneTestPercentCorrect = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
				// YesNoStep accessors use the same shared Steps table in both versions.
				RecalculateFitRunning = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 16, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				SelectedProfile = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
				ShortTimeSpeechForFit = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
				TargetGainLevel = new ReadOnlyStepParameterAccessor<FittingParameters.TargetGainLevelStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 4, FapiParameterType.ClientInput), TargetGainLevelStep_5_0.Steps), unknownStepCallback);
				Tonal = new ReadOnlyStepParameterAccessor<FittingParameters.TonalStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 2, FapiParameterType.ClientInput), TonalStep_5_0.Steps), unknownStepCallback);
				UseProfileForFirstFit = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(12, 13, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
			}

			/// <summary>
			/// As in version 4.0, each property is assigned once in the constructor and kept
			/// through its private setter.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FittingParameters.AcclimatizationStep_5_0> Acclimatization
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> AutoFitPerformed
			{
				get;
				private set;
			}

			public virtual ReadOnlyNumberParameterAccessor CalculatedProfile
			{
				get;
				private set;
			}

			/// <summary>
			/// Vector accessor for index 9, the only vector in version 5.0 as well.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor DslAbrCorrection
			{
				get;
				private set;
			}	

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.DslMeasurementTypeStep_5_0> DslMeasurementType
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.DslRecdTypeStep_5_0> DslRecdType
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.ExperienceLevelStep_5_0> ExperienceLevel
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> FirstFitPerformed
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.FittingAgeStep_5_0> FittingAge
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.FormulaStep_5_0> Formula
			{
				get;
				private set;
			}

			public virtual ReadOnlyNumberParameterAccessor ProfilingToneTestPercentCorrect
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> RecalculateFitRunning
			{
				get;
				private set;
			}

			public virtual ReadOnlyNumberParameterAccessor SelectedProfile
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> ShortTimeSpeechForFit
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.TargetGainLevelStep_5_0> TargetGainLevel
			{
				get;
				private set;
			}

			public virtual ReadOnlyStepParameterAccessor<FittingParameters.TonalStep_5_0> Tonal
			{
				get;
				private set;
			}

			/// <summary>
			/// The last property, matching index 13 in Parameters_5_0.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> UseProfileForFirstFit
			{
				get;
				private set;
			}
		}
		#endregion
		#endregion // service instantiation
	}
}
