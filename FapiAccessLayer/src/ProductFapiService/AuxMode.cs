/*
 * Maps the AuxMode device service, ID 1, onto typed calls for two service versions, 3.0 and 4.0.
 * For each version, a Parameters class pairs each numeric parameter ID with its name, and a
 * Commands class builds command ID and argument pairs. A Communication class turns get, set and
 * send calls into RequestBuilder reads, writes and commands, and a SettingViewer wraps a
 * FapiRequest in read-only typed accessors. For each setting, Communication and SettingViewer must
 * use the same service number, parameter number and parameter type. Program-dependent settings
 * take a program number on every read and write, and the step types come from the base
 * configuration class.
 */
using System;
using System.Collections.Generic;

using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Derives from the configuration class of the same name, so nested references such as
	/// AuxMode.AuxModeStep_3_0 reach the step types declared there. The outer class has no instance
	/// state of its own, only the static Service field and nested classes.
	/// </summary>
	public class AuxMode : FapiAccessLayer.ProductFapiConfiguration.AuxMode
	{
		/// <summary>
		/// Empty constructor; the nested classes below are separate types and are used without an
		/// instance of this class.
		/// </summary>
		public AuxMode()
		{
		}
		
		/// <summary>
		/// Describes the service as name AuxMode, ID 1, version 4.0. The ID matches the service
		/// number 1 that is the first argument of each parameter ID, command ID and RequestBuilder
		/// call below, and 4.0 is the newer of the two versions implemented here.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("AuxMode", 1, new Version(4, 0));
		
		

		/// <summary>
		/// Name table for version 3.0. Each entry ties a NumericFapiParameterID (service 1,
		/// parameter number, parameter type) to a NamedFapiParameterID (service name, parameter
		/// name); a parameter number is unique only together with its type.
		/// </summary>
		public static class Parameters_3_0
		{
			/// <summary>
			/// Number 1 under ClientInput; Communication_3_0 reads and writes this setting per
			/// program through the same number and type.
			/// </summary>
			public static readonly FapiParameter AuxMode = new FapiParameter(new NumericFapiParameterID(1, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "AuxMode"));
			/// <summary>
			/// ProductInput, unlike most entries here; the Communication and SettingViewer classes
			/// use the same type for number 3.
			/// </summary>
			public static readonly FapiParameter CrosSender = new FapiParameter(new NumericFapiParameterID(1, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("AuxMode", "CrosSender"));
			public static readonly FapiParameter CrosSenderType = new FapiParameter(new NumericFapiParameterID(1, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "CrosSenderType"));
			public static readonly FapiParameter GainBandsAuxTcoil = new FapiParameter(new NumericFapiParameterID(1, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("AuxMode", "GainBandsAuxTcoil"));
			/// <summary>
			/// Numbers 9 and 8 belong to this pair only in 3.0. In Parameters_4_0 the same numbers
			/// name the Sbss telephone streaming pair, so an ID cannot be carried between versions
			/// by number alone.
			/// </summary>
			public static readonly FapiParameter MicAttenuationForAudioStreaming = new FapiParameter(new NumericFapiParameterID(1, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "MicAttenuationForAudioStreaming"));
			public static readonly FapiParameter MicAttenuationForAudioStreamingEnable = new FapiParameter(new NumericFapiParameterID(1, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "MicAttenuationForAudioStreamingEnable"));
			public static readonly FapiParameter MicAttenuationForTcoil = new FapiParameter(new NumericFapiParameterID(1, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "MicAttenuationForTcoil"));
			public static readonly FapiParameter MicAttenuationForTcoilEnable = new FapiParameter(new NumericFapiParameterID(1, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "MicAttenuationForTcoilEnable"));
			public static readonly FapiParameter NearEndListeningEnhancementAvailability = new FapiParameter(new NumericFapiParameterID(1, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("AuxMode", "NearEndListeningEnhancementAvailability"));
			/// <summary>
			/// Shares number 0 with WlsCrosType below and differs from it only by type,
			/// ClientOutput here versus ClientInput there; giving both the same type would make the
			/// two IDs identical.
			/// </summary>
			public static readonly FapiParameter NearEndListeningEnhancementAvailable = new FapiParameter(new NumericFapiParameterID(1, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("AuxMode", "NearEndListeningEnhancementAvailable"));
			public static readonly FapiParameter NearEndListeningEnhancementUserDisable = new FapiParameter(new NumericFapiParameterID(1, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "NearEndListeningEnhancementUserDisable"));
			public static readonly FapiParameter WlsCrosEn = new FapiParameter(new NumericFapiParameterID(1, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosEn"));
			public static readonly FapiParameter WlsCrosRemoteMicEnable = new FapiParameter(new NumericFapiParameterID(1, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosRemoteMicEnable"));
			public static readonly FapiParameter WlsCrosRemoteMicLevel = new FapiParameter(new NumericFapiParameterID(1, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosRemoteMicLevel"));
			public static readonly FapiParameter WlsCrosType = new FapiParameter(new NumericFapiParameterID(1, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosType"));
		}
		
		/// <summary>
		/// Builds the two version 3.0 commands as command ID and parameter tuples without sending
		/// them. The Send methods in Communication_3_0 build the same IDs and arguments inline.
		/// </summary>
		public static class Commands_3_0
		{
			/// <summary>
			/// Returns command 0 of service 1 with one BinaryArgument holding the step's ID cast to
			/// uint; for example, a step whose ID is 1 yields an argument value of 1. The second
			/// BinaryArgument argument is 1 for both commands.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> AudioStreamingRemoteMicEnableCommand(OnOffStep asRmicOffOn)
			{
				// A new tuple is created on each call; nothing is cached between calls.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(1, 0), new FapiCommandParameters(
					new BinaryArgument((uint)asRmicOffOn.ID, 1)));
			}
			/// <summary>
			/// Same shape as the remote mic command; only the command number differs, 1 instead of
			/// 0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> AudioStreamingTvBoxEnableCommand(OnOffStep asTvBoxOffOn)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(1, 1), new FapiCommandParameters(
					new BinaryArgument((uint)asTvBoxOffOn.ID, 1)));
			}
		}

		/// <summary>
		/// Registers this class as the implementation of AuxMode, ID 1, version 3.0, which matches
		/// the name and ID in Service and the service number used in each call.
		/// </summary>
		[ImplementsService(Name = "AuxMode", ID = 1, Version = "3.0", IsReleased = true)]
		public class Communication_3_0 : FapiCommunication
		{
			/// <summary>
			/// Hands the builder to the FapiCommunication base, which makes it available as
			/// RequestBuilder to every method here.
			/// </summary>
			public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			#region Get-/Set-Methods for Parameters

			/// <summary>
			/// Each get method passes one read to RequestBuilder and returns this. The arguments
			/// are service 1, parameter number 1, the value 3 that SetAuxMode also passes, the
			/// ClientInput type and the program.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetAuxMode(Int32 program)
			{
				// The program comes after the type. Only the five program-dependent settings pass
				// it, and the same five get program-dependent accessors in SettingViewer_3_0.
				RequestBuilder.ReadScalar(1, 1, 3, FapiParameterType.ClientInput, program);
				
				// Returning the same instance lets callers chain further gets, sets and sends on
				// the returned object.
				return this;
			}
			
			/// <summary>
			/// Writes to the address GetAuxMode reads, with the program placed before the value.
			/// The parameter type AuxModeStep_3_0 keeps a 4.0 step from being passed here.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SetAuxMode(AuxMode.AuxModeStep_3_0 auxMode, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 1, 3, FapiParameterType.ClientInput, program, auxMode);
				
				return this;
			}
			
			/// <summary>
			/// CrosSender is a ProductInput parameter read without a program argument.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetCrosSender()
			{
				RequestBuilder.ReadScalar(1, 3, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			/// Takes a TrueFalseStep, the same step set SettingViewer_3_0 uses to decode number 3.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SetCrosSender(TrueFalseStep crosSender)
			{
				RequestBuilder.WriteScalar(1, 3, 1, FapiParameterType.ProductInput, crosSender);
				
				return this;
			}
			
			/// <summary>
			/// Number 2, ClientInput, no program; SetCrosSenderType writes the same address with a
			/// CrosSenderTypeStep_3_0.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetCrosSenderType()
			{
				RequestBuilder.ReadScalar(1, 2, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetCrosSenderType(AuxMode.CrosSenderTypeStep_3_0 crosSenderType)
			{
				RequestBuilder.WriteScalar(1, 2, 1, FapiParameterType.ClientInput, crosSenderType);
				
				return this;
			}
			
			/// <summary>
			/// Reads the whole GainBandsAuxTcoil vector, number 13 of type ProductInput. The values
			/// 8 and 16 recur in the vector calls for this parameter and must stay the same across
			/// all six methods.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetGainBandsAuxTcoil()
			{
				RequestBuilder.ReadVector(1, 13, 8, 16, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			/// Reads one element chosen by vectorID, which sits between the 8 and the 16 of the
			/// whole-vector read; this class does no range check on vectorID.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetGainBandsAuxTcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(1, 13, 8, vectorID, 16, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			/// Writes every element from doubles through a NumberParameter with format
			/// fix&lt;8,0&gt;, the same format the setting viewers read this vector with. Unlike
			/// the element write, the whole-vector write passes no 16.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SetGainBandsAuxTcoil(IEnumerable<double> gainBandsAuxTcoil)
			{
				// A new NumberParameter is created on each call. Its format string must match the
				// one in SettingViewer_3_0's GainBandsAuxTcoil accessor.
				RequestBuilder.WriteVector(1, 13, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), gainBandsAuxTcoil);
				
				return this;
			}
			
			/// <summary>
			/// Writes one element as a double, addressed with vectorID and 16 as in
			/// GetGainBandsAuxTcoil(uint).
			/// </summary>
			public virtual AuxMode.Communication_3_0 SetGainBandsAuxTcoil(uint vectorID, double gainBandsAuxTcoil)
			{
				RequestBuilder.WriteVectorElement(1, 13, 8, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), gainBandsAuxTcoil);
				
				return this;
			}
			
			/// <summary>
			/// Raw write of the whole vector: the values are uint and no NumberParameter is given,
			/// so they reach RequestBuilder without the fix&lt;8,0&gt; conversion that
			/// SetGainBandsAuxTcoil applies.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SetRawGainBandsAuxTcoil(IEnumerable<uint> gainBandsAuxTcoil)
			{
				RequestBuilder.WriteRawVector(1, 13, 8, FapiParameterType.ProductInput, gainBandsAuxTcoil);
				
				return this;
			}
			
			/// <summary>
			/// Raw counterpart of the element write, with the same vectorID and 16 addressing but
			/// no NumberParameter.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SetRawGainBandsAuxTcoil(uint vectorID, uint gainBandsAuxTcoil)
			{
				RequestBuilder.WriteRawVectorElement(1, 13, 8, vectorID, 16, FapiParameterType.ProductInput, gainBandsAuxTcoil);
				
				return this;
			}
			
			/// <summary>
			/// Version 3.0 only: number 9 with the value 3. In Communication_4_0, number 9 is read
			/// as SbssMicAttenuationForTelephoneStreaming instead.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetMicAttenuationForAudioStreaming()
			{
				RequestBuilder.ReadScalar(1, 9, 3, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetMicAttenuationForAudioStreaming(AuxMode.MicAttenuationForAudioStreamingStep_3_0 micAttenuationForAudioStreaming)
			{
				RequestBuilder.WriteScalar(1, 9, 3, FapiParameterType.ClientInput, micAttenuationForAudioStreaming);
				
				return this;
			}
			
			/// <summary>
			/// Enable flag at number 8, paired with the attenuation at number 9. It takes
			/// OnOffLowercaseStep, while WlsCrosEn takes OnOffStep.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetMicAttenuationForAudioStreamingEnable()
			{
				RequestBuilder.ReadScalar(1, 8, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetMicAttenuationForAudioStreamingEnable(OnOffLowercaseStep micAttenuationForAudioStreamingEnable)
			{
				RequestBuilder.WriteScalar(1, 8, 1, FapiParameterType.ClientInput, micAttenuationForAudioStreamingEnable);
				
				return this;
			}
			
			/// <summary>
			/// Program-dependent like GetAuxMode; it passes a program with number 7 and the value
			/// 3.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetMicAttenuationForTcoil(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 7, 3, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetMicAttenuationForTcoil(AuxMode.MicAttenuationForTcoilStep_3_0 micAttenuationForTcoil, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 7, 3, FapiParameterType.ClientInput, program, micAttenuationForTcoil);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 GetMicAttenuationForTcoilEnable(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 6, 1, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetMicAttenuationForTcoilEnable(OnOffLowercaseStep micAttenuationForTcoilEnable, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 6, 1, FapiParameterType.ClientInput, program, micAttenuationForTcoilEnable);
				
				return this;
			}
			
			/// <summary>
			/// ProductInput at number 11, written with a YesNoLowercaseStep.
			/// GetNearEndListeningEnhancementAvailable reads a different parameter, number 0.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetNearEndListeningEnhancementAvailability()
			{
				RequestBuilder.ReadScalar(1, 11, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetNearEndListeningEnhancementAvailability(YesNoLowercaseStep nearEndListeningEnhancementAvailability)
			{
				RequestBuilder.WriteScalar(1, 11, 1, FapiParameterType.ProductInput, nearEndListeningEnhancementAvailability);
				
				return this;
			}
			
			/// <summary>
			/// Only a get exists for this setting. It is the only ClientOutput parameter, number 0,
			/// and neither version has a Set method for it.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetNearEndListeningEnhancementAvailable()
			{
				RequestBuilder.ReadScalar(1, 0, 1, FapiParameterType.ClientOutput);
				
				return this;
			}
			
			/// <summary>
			/// Number 12, ClientInput; the setter takes a
			/// NearEndListeningEnhancementUserDisableStep_3_0 rather than a shared on/off step.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetNearEndListeningEnhancementUserDisable()
			{
				RequestBuilder.ReadScalar(1, 12, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetNearEndListeningEnhancementUserDisable(AuxMode.NearEndListeningEnhancementUserDisableStep_3_0 nearEndListeningEnhancementUserDisable)
			{
				RequestBuilder.WriteScalar(1, 12, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
				
				return this;
			}
			
			/// <summary>
			/// Uses OnOffStep, not the OnOffLowercaseStep taken by the other enable flags; the
			/// setter and SettingViewer_3_0 use the same step set.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetWlsCrosEn()
			{
				RequestBuilder.ReadScalar(1, 5, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetWlsCrosEn(OnOffStep wlsCrosEn)
			{
				RequestBuilder.WriteScalar(1, 5, 1, FapiParameterType.ClientInput, wlsCrosEn);
				
				return this;
			}
			
			/// <summary>
			/// Per-program enable at number 4; like every program-dependent setter,
			/// SetWlsCrosRemoteMicEnable passes the program before the value.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetWlsCrosRemoteMicEnable(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 4, 1, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetWlsCrosRemoteMicEnable(OnOffLowercaseStep wlsCrosRemoteMicEnable, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 4, 1, FapiParameterType.ClientInput, program, wlsCrosRemoteMicEnable);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 GetWlsCrosRemoteMicLevel(Int32 program)
			{
				// Number 10 is the only parameter here read with the value 4, and
				// SetWlsCrosRemoteMicLevel passes the same 4.
				RequestBuilder.ReadScalar(1, 10, 4, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetWlsCrosRemoteMicLevel(AuxMode.WlsCrosRemoteMicLevelStep_3_0 wlsCrosRemoteMicLevel, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 10, 4, FapiParameterType.ClientInput, program, wlsCrosRemoteMicLevel);
				
				return this;
			}
			
			/// <summary>
			/// Number 0 under ClientInput; it does not collide with
			/// NearEndListeningEnhancementAvailable, which is number 0 under ClientOutput.
			/// </summary>
			public virtual AuxMode.Communication_3_0 GetWlsCrosType()
			{
				RequestBuilder.ReadScalar(1, 0, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_3_0 SetWlsCrosType(AuxMode.WlsCrosTypeStep_3_0 wlsCrosType)
			{
				RequestBuilder.WriteScalar(1, 0, 1, FapiParameterType.ClientInput, wlsCrosType);
				
				return this;
			}
			#endregion Get-/Set-Methods for Parameters

			#region Send-Methods for Commands
			/// <summary>
			/// Issues command 0 through RequestBuilder.SendCommand with the same argument that
			/// Commands_3_0.AudioStreamingRemoteMicEnableCommand builds: the step ID as a uint.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SendAudioStreamingRemoteMicEnableCommand(OnOffStep asRmicOffOn)
			{
				RequestBuilder.SendCommand(1, 0, new FapiCommandParameters(
					new BinaryArgument((uint)asRmicOffOn.ID, 1)));

				return this;
			}
			/// <summary>
			/// Command number 1 with the TV box step; otherwise identical to the remote mic
			/// command.
			/// </summary>
			public virtual AuxMode.Communication_3_0 SendAudioStreamingTvBoxEnableCommand(OnOffStep asTvBoxOffOn)
			{
				RequestBuilder.SendCommand(1, 1, new FapiCommandParameters(
					new BinaryArgument((uint)asTvBoxOffOn.ID, 1)));

				return this;
			}
			#endregion Send-Methods for Commands
		}

		/// <summary>
		/// Read-only view of a FapiRequest for version 3.0. Each property decodes one parameter or
		/// command of that request using the IDs Communication_3_0 uses.
		/// </summary>
		[ImplementsService(Name = "AuxMode", ID = 1, Version = "3.0", IsReleased = true)]
		public class SettingViewer_3_0 : FapiSettingViewer
		{
			/// <summary>
			/// The base constructor receives the request first and the callback second, the reverse
			/// of this constructor's order. All accessors are built here and cannot be replaced
			/// later, because the properties are get-only.
			/// </summary>
			public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Each step accessor wraps a FapiRequestParameterAccessor built from the request,
				// the numeric ID and the set of valid steps. unknownStepCallback goes to every
				// step accessor but not to the vector or command accessors.
				AuxMode = new ReadOnlyProgramDependentStepParameterAccessor<AuxMode.AuxModeStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 1, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.AuxModeStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				// Uses the shared TrueFalseStep.Steps, matching the TrueFalseStep that
				// SetCrosSender writes.
				CrosSender = new ReadOnlyStepParameterAccessor<TrueFalseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 3, FapiParameterType.ProductInput),
						TrueFalseStep.Steps
					),
					unknownStepCallback
				);
				
				CrosSenderType = new ReadOnlyStepParameterAccessor<AuxMode.CrosSenderTypeStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 2, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.CrosSenderTypeStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				// Takes a NumberParameter with format fix<8,0> instead of a step set and gets no
				// callback. The format must match the one SetGainBandsAuxTcoil writes with.
				GainBandsAuxTcoil = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 13, FapiParameterType.ProductInput),
						new NumberParameter("fix<8,0>")
					)
				);
				
				// Version 3.0 only. SettingViewer_4_0 has no MicAttenuationForAudioStreaming
				// properties and decodes numbers 8 and 9 as the Sbss telephone pair.
				MicAttenuationForAudioStreaming = new ReadOnlyStepParameterAccessor<AuxMode.MicAttenuationForAudioStreamingStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 9, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.MicAttenuationForAudioStreamingStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				MicAttenuationForAudioStreamingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 8, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				// Program-dependent accessor, because Communication_3_0 reads and writes number 7
				// with a program argument.
				MicAttenuationForTcoil = new ReadOnlyProgramDependentStepParameterAccessor<AuxMode.MicAttenuationForTcoilStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 7, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.MicAttenuationForTcoilStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				MicAttenuationForTcoilEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 6, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				NearEndListeningEnhancementAvailability = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 11, FapiParameterType.ProductInput),
						YesNoLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				// ClientOutput number 0, decoded with YesNoLowercaseStep, the same step set used
				// for the Availability parameter at number 11.
				NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 0, FapiParameterType.ClientOutput),
						YesNoLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<AuxMode.NearEndListeningEnhancementUserDisableStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 12, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.NearEndListeningEnhancementUserDisableStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				// OnOffStep.Steps matches the OnOffStep type that SetWlsCrosEn takes.
				WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 5, FapiParameterType.ClientInput),
						OnOffStep.Steps
					),
					unknownStepCallback
				);
				
				WlsCrosRemoteMicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 4, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				WlsCrosRemoteMicLevel = new ReadOnlyProgramDependentStepParameterAccessor<AuxMode.WlsCrosRemoteMicLevelStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 10, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.WlsCrosRemoteMicLevelStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				// ClientInput number 0; its ID differs from the ClientOutput accessor above only
				// by type.
				WlsCrosType = new ReadOnlyStepParameterAccessor<AuxMode.WlsCrosTypeStep_3_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 0, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.WlsCrosTypeStep_3_0.Steps
					),
					unknownStepCallback
				);
				
				// Command accessors use FapiParameterType.Command with command numbers 0 and 1,
				// the numbers the two Send methods use, and take no step set and no callback.
				AudioStreamingRemoteMicEnable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 0, FapiParameterType.Command)
					)
				);
				
				// Command number 1 has the same numeric value as the AuxMode parameter; the
				// Command type keeps the two IDs apart.
				AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 1, FapiParameterType.Command)
					)
				);
			}
			
			/// <summary>
			/// Get-only properties assigned once in the constructor. Program-dependent settings use
			/// ReadOnlyProgramDependentStepParameterAccessor and the others use
			/// ReadOnlyStepParameterAccessor.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxMode.AuxModeStep_3_0> AuxMode { get; }
			public virtual ReadOnlyStepParameterAccessor<TrueFalseStep> CrosSender { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.CrosSenderTypeStep_3_0> CrosSenderType { get; }
			/// <summary>
			/// The only vector-valued property; it reads what the GainBandsAuxTcoil methods write.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainBandsAuxTcoil { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.MicAttenuationForAudioStreamingStep_3_0> MicAttenuationForAudioStreaming { get; }
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> MicAttenuationForAudioStreamingEnable { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxMode.MicAttenuationForTcoilStep_3_0> MicAttenuationForTcoil { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicAttenuationForTcoilEnable { get; }
			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NearEndListeningEnhancementAvailability { get; }
			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NearEndListeningEnhancementAvailable { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.NearEndListeningEnhancementUserDisableStep_3_0> NearEndListeningEnhancementUserDisable { get; }
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> WlsCrosRemoteMicEnable { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxMode.WlsCrosRemoteMicLevelStep_3_0> WlsCrosRemoteMicLevel { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.WlsCrosTypeStep_3_0> WlsCrosType { get; }
			
			/// <summary>
			/// Accessors for the two commands rather than for stored parameters.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingRemoteMicEnable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }
		}

		/// <summary>
		/// Version 4.0 table. It keeps numbers 0 to 7 and 10 to 13 under the same names as 3.0,
		/// renames 8 and 9 to the Sbss telephone streaming pair and adds 14 to 17.
		/// </summary>
		public static class Parameters_4_0
		{
			public static readonly FapiParameter AuxMode = new FapiParameter(new NumericFapiParameterID(1, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "AuxMode"));
			public static readonly FapiParameter CrosSender = new FapiParameter(new NumericFapiParameterID(1, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("AuxMode", "CrosSender"));
			public static readonly FapiParameter CrosSenderType = new FapiParameter(new NumericFapiParameterID(1, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "CrosSenderType"));
			public static readonly FapiParameter GainBandsAuxTcoil = new FapiParameter(new NumericFapiParameterID(1, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("AuxMode", "GainBandsAuxTcoil"));
			public static readonly FapiParameter MicAttenuationForTcoil = new FapiParameter(new NumericFapiParameterID(1, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "MicAttenuationForTcoil"));
			public static readonly FapiParameter MicAttenuationForTcoilEnable = new FapiParameter(new NumericFapiParameterID(1, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "MicAttenuationForTcoilEnable"));
			public static readonly FapiParameter NearEndListeningEnhancementAvailability = new FapiParameter(new NumericFapiParameterID(1, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("AuxMode", "NearEndListeningEnhancementAvailability"));
			public static readonly FapiParameter NearEndListeningEnhancementAvailable = new FapiParameter(new NumericFapiParameterID(1, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("AuxMode", "NearEndListeningEnhancementAvailable"));
			public static readonly FapiParameter NearEndListeningEnhancementUserDisable = new FapiParameter(new NumericFapiParameterID(1, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "NearEndListeningEnhancementUserDisable"));
			/// <summary>
			/// New in 4.0: the audio streaming attenuation is number 14 and its enable flag is
			/// number 16, so a value and its flag are not adjacent.
			/// </summary>
			public static readonly FapiParameter SbssMicAttenuationForAudioStreaming = new FapiParameter(new NumericFapiParameterID(1, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "SbssMicAttenuationForAudioStreaming"));
			public static readonly FapiParameter SbssMicAttenuationForAudioStreamingEnable = new FapiParameter(new NumericFapiParameterID(1, 16, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "SbssMicAttenuationForAudioStreamingEnable"));
			/// <summary>
			/// Numbers 9 and 8 carried the MicAttenuationForAudioStreaming pair in 3.0, so the same
			/// numeric ID maps to different names in the two tables.
			/// </summary>
			public static readonly FapiParameter SbssMicAttenuationForTelephoneStreaming = new FapiParameter(new NumericFapiParameterID(1, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "SbssMicAttenuationForTelephoneStreaming"));
			public static readonly FapiParameter SbssMicAttenuationForTelephoneStreamingEnable = new FapiParameter(new NumericFapiParameterID(1, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "SbssMicAttenuationForTelephoneStreamingEnable"));
			/// <summary>
			/// TV streaming pair: attenuation at 17, enable at 15.
			/// </summary>
			public static readonly FapiParameter SbssMicAttenuationForTvStreaming = new FapiParameter(new NumericFapiParameterID(1, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "SbssMicAttenuationForTvStreaming"));
			public static readonly FapiParameter SbssMicAttenuationForTvStreamingEnable = new FapiParameter(new NumericFapiParameterID(1, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "SbssMicAttenuationForTvStreamingEnable"));
			public static readonly FapiParameter WlsCrosEn = new FapiParameter(new NumericFapiParameterID(1, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosEn"));
			public static readonly FapiParameter WlsCrosRemoteMicEnable = new FapiParameter(new NumericFapiParameterID(1, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosRemoteMicEnable"));
			public static readonly FapiParameter WlsCrosRemoteMicLevel = new FapiParameter(new NumericFapiParameterID(1, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosRemoteMicLevel"));
			public static readonly FapiParameter WlsCrosType = new FapiParameter(new NumericFapiParameterID(1, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("AuxMode", "WlsCrosType"));
		}
		
		/// <summary>
		/// Same as Commands_3_0: command numbers 0 and 1, each with one BinaryArgument, unchanged
		/// between the versions.
		/// </summary>
		public static class Commands_4_0
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> AudioStreamingRemoteMicEnableCommand(OnOffStep asRmicOffOn)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(1, 0), new FapiCommandParameters(
					new BinaryArgument((uint)asRmicOffOn.ID, 1)));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> AudioStreamingTvBoxEnableCommand(OnOffStep asTvBoxOffOn)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(1, 1), new FapiCommandParameters(
					new BinaryArgument((uint)asTvBoxOffOn.ID, 1)));
			}
		}

		/// <summary>
		/// Mirrors Communication_3_0 for the shared settings but takes the _4_0 step types. It
		/// drops the MicAttenuationForAudioStreaming methods and adds the three Sbss pairs.
		/// </summary>
		[ImplementsService(Name = "AuxMode", ID = 1, Version = "4.0", IsReleased = true)]
		public class Communication_4_0 : FapiCommunication
		{
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			#region Get-/Set-Methods for Parameters

			public virtual AuxMode.Communication_4_0 GetAuxMode(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 1, 3, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			/// <summary>
			/// Same address as in 3.0 (number 1, value 3, program before value), but the step type
			/// is AuxModeStep_4_0.
			/// </summary>
			public virtual AuxMode.Communication_4_0 SetAuxMode(AuxMode.AuxModeStep_4_0 auxMode, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 1, 3, FapiParameterType.ClientInput, program, auxMode);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetCrosSender()
			{
				RequestBuilder.ReadScalar(1, 3, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetCrosSender(TrueFalseStep crosSender)
			{
				RequestBuilder.WriteScalar(1, 3, 1, FapiParameterType.ProductInput, crosSender);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetCrosSenderType()
			{
				RequestBuilder.ReadScalar(1, 2, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetCrosSenderType(AuxMode.CrosSenderTypeStep_4_0 crosSenderType)
			{
				RequestBuilder.WriteScalar(1, 2, 1, FapiParameterType.ClientInput, crosSenderType);
				
				return this;
			}
			
			/// <summary>
			/// Vector addressing is unchanged from 3.0: number 13, ProductInput, with 8 and 16 in
			/// the same positions.
			/// </summary>
			public virtual AuxMode.Communication_4_0 GetGainBandsAuxTcoil()
			{
				RequestBuilder.ReadVector(1, 13, 8, 16, FapiParameterType.ProductInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetGainBandsAuxTcoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(1, 13, 8, vectorID, 16, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			/// Same fix&lt;8,0&gt; format as in 3.0; SettingViewer_4_0 reads the vector back with
			/// that format.
			/// </summary>
			public virtual AuxMode.Communication_4_0 SetGainBandsAuxTcoil(IEnumerable<double> gainBandsAuxTcoil)
			{
				RequestBuilder.WriteVector(1, 13, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), gainBandsAuxTcoil);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetGainBandsAuxTcoil(uint vectorID, double gainBandsAuxTcoil)
			{
				RequestBuilder.WriteVectorElement(1, 13, 8, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), gainBandsAuxTcoil);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetRawGainBandsAuxTcoil(IEnumerable<uint> gainBandsAuxTcoil)
			{
				RequestBuilder.WriteRawVector(1, 13, 8, FapiParameterType.ProductInput, gainBandsAuxTcoil);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetRawGainBandsAuxTcoil(uint vectorID, uint gainBandsAuxTcoil)
			{
				RequestBuilder.WriteRawVectorElement(1, 13, 8, vectorID, 16, FapiParameterType.ProductInput, gainBandsAuxTcoil);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetMicAttenuationForTcoil(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 7, 3, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetMicAttenuationForTcoil(AuxMode.MicAttenuationForTcoilStep_4_0 micAttenuationForTcoil, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 7, 3, FapiParameterType.ClientInput, program, micAttenuationForTcoil);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetMicAttenuationForTcoilEnable(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 6, 1, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetMicAttenuationForTcoilEnable(OnOffLowercaseStep micAttenuationForTcoilEnable, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 6, 1, FapiParameterType.ClientInput, program, micAttenuationForTcoilEnable);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetNearEndListeningEnhancementAvailability()
			{
				RequestBuilder.ReadScalar(1, 11, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetNearEndListeningEnhancementAvailability(YesNoLowercaseStep nearEndListeningEnhancementAvailability)
			{
				RequestBuilder.WriteScalar(1, 11, 1, FapiParameterType.ProductInput, nearEndListeningEnhancementAvailability);
				
				return this;
			}
			
			/// <summary>
			/// Still read-only; there is no Set method for this ClientOutput parameter.
			/// </summary>
			public virtual AuxMode.Communication_4_0 GetNearEndListeningEnhancementAvailable()
			{
				RequestBuilder.ReadScalar(1, 0, 1, FapiParameterType.ClientOutput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetNearEndListeningEnhancementUserDisable()
			{
				RequestBuilder.ReadScalar(1, 12, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetNearEndListeningEnhancementUserDisable(AuxMode.NearEndListeningEnhancementUserDisableStep_4_0 nearEndListeningEnhancementUserDisable)
			{
				RequestBuilder.WriteScalar(1, 12, 1, FapiParameterType.ClientInput, nearEndListeningEnhancementUserDisable);
				
				return this;
			}
			
			/// <summary>
			/// The Sbss attenuation reads and writes pass the value 3, as the 3.0 attenuation
			/// methods do, and no program argument. SettingViewer_4_0 therefore uses non-program
			/// accessors for them.
			/// </summary>
			public virtual AuxMode.Communication_4_0 GetSbssMicAttenuationForAudioStreaming()
			{
				RequestBuilder.ReadScalar(1, 14, 3, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetSbssMicAttenuationForAudioStreaming(AuxMode.SbssMicAttenuationForAudioStreamingStep_4_0 sbssMicAttenuationForAudioStreaming)
			{
				RequestBuilder.WriteScalar(1, 14, 3, FapiParameterType.ClientInput, sbssMicAttenuationForAudioStreaming);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetSbssMicAttenuationForAudioStreamingEnable()
			{
				RequestBuilder.ReadScalar(1, 16, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetSbssMicAttenuationForAudioStreamingEnable(OnOffLowercaseStep sbssMicAttenuationForAudioStreamingEnable)
			{
				RequestBuilder.WriteScalar(1, 16, 1, FapiParameterType.ClientInput, sbssMicAttenuationForAudioStreamingEnable);
				
				return this;
			}
			
			/// <summary>
			/// Number 9 here is the telephone streaming attenuation. Code moving from the 3.0
			/// GetMicAttenuationForAudioStreaming reaches a different named setting at the same
			/// number.
			/// </summary>
			public virtual AuxMode.Communication_4_0 GetSbssMicAttenuationForTelephoneStreaming()
			{
				RequestBuilder.ReadScalar(1, 9, 3, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetSbssMicAttenuationForTelephoneStreaming(AuxMode.SbssMicAttenuationForTelephoneStreamingStep_4_0 sbssMicAttenuationForTelephoneStreaming)
			{
				RequestBuilder.WriteScalar(1, 9, 3, FapiParameterType.ClientInput, sbssMicAttenuationForTelephoneStreaming);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetSbssMicAttenuationForTelephoneStreamingEnable()
			{
				RequestBuilder.ReadScalar(1, 8, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetSbssMicAttenuationForTelephoneStreamingEnable(OnOffLowercaseStep sbssMicAttenuationForTelephoneStreamingEnable)
			{
				RequestBuilder.WriteScalar(1, 8, 1, FapiParameterType.ClientInput, sbssMicAttenuationForTelephoneStreamingEnable);
				
				return this;
			}
			
			/// <summary>
			/// TV streaming attenuation at 17 with the value 3; its enable flag is read at 15 by
			/// GetSbssMicAttenuationForTvStreamingEnable.
			/// </summary>
			public virtual AuxMode.Communication_4_0 GetSbssMicAttenuationForTvStreaming()
			{
				RequestBuilder.ReadScalar(1, 17, 3, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetSbssMicAttenuationForTvStreaming(AuxMode.SbssMicAttenuationForTvStreamingStep_4_0 sbssMicAttenuationForTvStreaming)
			{
				RequestBuilder.WriteScalar(1, 17, 3, FapiParameterType.ClientInput, sbssMicAttenuationForTvStreaming);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetSbssMicAttenuationForTvStreamingEnable()
			{
				RequestBuilder.ReadScalar(1, 15, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetSbssMicAttenuationForTvStreamingEnable(OnOffLowercaseStep sbssMicAttenuationForTvStreamingEnable)
			{
				RequestBuilder.WriteScalar(1, 15, 1, FapiParameterType.ClientInput, sbssMicAttenuationForTvStreamingEnable);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetWlsCrosEn()
			{
				RequestBuilder.ReadScalar(1, 5, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetWlsCrosEn(OnOffStep wlsCrosEn)
			{
				RequestBuilder.WriteScalar(1, 5, 1, FapiParameterType.ClientInput, wlsCrosEn);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetWlsCrosRemoteMicEnable(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 4, 1, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetWlsCrosRemoteMicEnable(OnOffLowercaseStep wlsCrosRemoteMicEnable, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 4, 1, FapiParameterType.ClientInput, program, wlsCrosRemoteMicEnable);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetWlsCrosRemoteMicLevel(Int32 program)
			{
				RequestBuilder.ReadScalar(1, 10, 4, FapiParameterType.ClientInput, program);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 SetWlsCrosRemoteMicLevel(AuxMode.WlsCrosRemoteMicLevelStep_4_0 wlsCrosRemoteMicLevel, Int32 program)
			{
				RequestBuilder.WriteScalar(1, 10, 4, FapiParameterType.ClientInput, program, wlsCrosRemoteMicLevel);
				
				return this;
			}
			
			public virtual AuxMode.Communication_4_0 GetWlsCrosType()
			{
				RequestBuilder.ReadScalar(1, 0, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// Number 0 under ClientInput, written with a WlsCrosTypeStep_4_0.
			/// </summary>
			public virtual AuxMode.Communication_4_0 SetWlsCrosType(AuxMode.WlsCrosTypeStep_4_0 wlsCrosType)
			{
				RequestBuilder.WriteScalar(1, 0, 1, FapiParameterType.ClientInput, wlsCrosType);
				
				return this;
			}
			#endregion Get-/Set-Methods for Parameters

			#region Send-Methods for Commands
			/// <summary>
			/// Command sending is unchanged from 3.0: the same command numbers and the same single
			/// BinaryArgument built from the step ID.
			/// </summary>
			public virtual AuxMode.Communication_4_0 SendAudioStreamingRemoteMicEnableCommand(OnOffStep asRmicOffOn)
			{
				RequestBuilder.SendCommand(1, 0, new FapiCommandParameters(
					new BinaryArgument((uint)asRmicOffOn.ID, 1)));

				return this;
			}
			public virtual AuxMode.Communication_4_0 SendAudioStreamingTvBoxEnableCommand(OnOffStep asTvBoxOffOn)
			{
				RequestBuilder.SendCommand(1, 1, new FapiCommandParameters(
					new BinaryArgument((uint)asTvBoxOffOn.ID, 1)));

				return this;
			}
			#endregion Send-Methods for Commands
		}

		/// <summary>
		/// Version 4.0 view of a FapiRequest. Its IDs and step sets follow Communication_4_0, and
		/// it has the Sbss properties in place of the 3.0 MicAttenuationForAudioStreaming ones.
		/// </summary>
		[ImplementsService(Name = "AuxMode", ID = 1, Version = "4.0", IsReleased = true)]
		public class SettingViewer_4_0 : FapiSettingViewer
		{
			/// <summary>
			/// Passes the request and callback to the base constructor in swapped order, as
			/// SettingViewer_3_0 does.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				AuxMode = new ReadOnlyProgramDependentStepParameterAccessor<AuxMode.AuxModeStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 1, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.AuxModeStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				CrosSender = new ReadOnlyStepParameterAccessor<TrueFalseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 3, FapiParameterType.ProductInput),
						TrueFalseStep.Steps
					),
					unknownStepCallback
				);
				
				CrosSenderType = new ReadOnlyStepParameterAccessor<AuxMode.CrosSenderTypeStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 2, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.CrosSenderTypeStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				// Vector accessor with no callback, decoded with fix<8,0> as in 3.0.
				GainBandsAuxTcoil = new ReadOnlyNumberVectorParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 13, FapiParameterType.ProductInput),
						new NumberParameter("fix<8,0>")
					)
				);
				
				MicAttenuationForTcoil = new ReadOnlyProgramDependentStepParameterAccessor<AuxMode.MicAttenuationForTcoilStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 7, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.MicAttenuationForTcoilStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				MicAttenuationForTcoilEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 6, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				NearEndListeningEnhancementAvailability = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 11, FapiParameterType.ProductInput),
						YesNoLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				NearEndListeningEnhancementAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 0, FapiParameterType.ClientOutput),
						YesNoLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				NearEndListeningEnhancementUserDisable = new ReadOnlyStepParameterAccessor<AuxMode.NearEndListeningEnhancementUserDisableStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 12, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.NearEndListeningEnhancementUserDisableStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				// The Sbss attenuation accessors are not program-dependent, matching the
				// Communication_4_0 methods, which pass no program.
				SbssMicAttenuationForAudioStreaming = new ReadOnlyStepParameterAccessor<AuxMode.SbssMicAttenuationForAudioStreamingStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 14, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.SbssMicAttenuationForAudioStreamingStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				SbssMicAttenuationForAudioStreamingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 16, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				// Decodes number 9 with the telephone streaming steps, where SettingViewer_3_0
				// decodes the same number with MicAttenuationForAudioStreamingStep_3_0.
				SbssMicAttenuationForTelephoneStreaming = new ReadOnlyStepParameterAccessor<AuxMode.SbssMicAttenuationForTelephoneStreamingStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 9, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.SbssMicAttenuationForTelephoneStreamingStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				SbssMicAttenuationForTelephoneStreamingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 8, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				SbssMicAttenuationForTvStreaming = new ReadOnlyStepParameterAccessor<AuxMode.SbssMicAttenuationForTvStreamingStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 17, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.SbssMicAttenuationForTvStreamingStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				SbssMicAttenuationForTvStreamingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 15, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				WlsCrosEn = new ReadOnlyStepParameterAccessor<OnOffStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 5, FapiParameterType.ClientInput),
						OnOffStep.Steps
					),
					unknownStepCallback
				);
				
				WlsCrosRemoteMicEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 4, FapiParameterType.ClientInput),
						OnOffLowercaseStep.Steps
					),
					unknownStepCallback
				);
				
				WlsCrosRemoteMicLevel = new ReadOnlyProgramDependentStepParameterAccessor<AuxMode.WlsCrosRemoteMicLevelStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 10, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.WlsCrosRemoteMicLevelStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				// ClientInput number 0, kept apart by type from the ClientOutput accessor at the
				// same number.
				WlsCrosType = new ReadOnlyStepParameterAccessor<AuxMode.WlsCrosTypeStep_4_0>(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 0, FapiParameterType.ClientInput),
						FapiAccessLayer.ProductFapiConfiguration.AuxMode.WlsCrosTypeStep_4_0.Steps
					),
					unknownStepCallback
				);
				
				// The command accessors are identical to those in SettingViewer_3_0.
				AudioStreamingRemoteMicEnable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 0, FapiParameterType.Command)
					)
				);
				
				AudioStreamingTvBoxEnable = new ReadOnlyNumberCommandParameterAccessor(
					new FapiRequestParameterAccessor(
						fapiRequest,
						new NumericFapiParameterID(1, 1, FapiParameterType.Command)
					)
				);
			}
			
			/// <summary>
			/// Mirrors the entries of Parameters_4_0 plus the two command accessors; each property
			/// is assigned once in the constructor.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxMode.AuxModeStep_4_0> AuxMode { get; }
			public virtual ReadOnlyStepParameterAccessor<TrueFalseStep> CrosSender { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.CrosSenderTypeStep_4_0> CrosSenderType { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor GainBandsAuxTcoil { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxMode.MicAttenuationForTcoilStep_4_0> MicAttenuationForTcoil { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> MicAttenuationForTcoilEnable { get; }
			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NearEndListeningEnhancementAvailability { get; }
			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> NearEndListeningEnhancementAvailable { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.NearEndListeningEnhancementUserDisableStep_4_0> NearEndListeningEnhancementUserDisable { get; }
			/// <summary>
			/// Six Sbss properties, three values and three enable flags, none of them
			/// program-dependent.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<AuxMode.SbssMicAttenuationForAudioStreamingStep_4_0> SbssMicAttenuationForAudioStreaming { get; }
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssMicAttenuationForAudioStreamingEnable { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.SbssMicAttenuationForTelephoneStreamingStep_4_0> SbssMicAttenuationForTelephoneStreaming { get; }
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssMicAttenuationForTelephoneStreamingEnable { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.SbssMicAttenuationForTvStreamingStep_4_0> SbssMicAttenuationForTvStreaming { get; }
			public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> SbssMicAttenuationForTvStreamingEnable { get; }
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsCrosEn { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> WlsCrosRemoteMicEnable { get; }
			public virtual ReadOnlyProgramDependentStepParameterAccessor<AuxMode.WlsCrosRemoteMicLevelStep_4_0> WlsCrosRemoteMicLevel { get; }
			public virtual ReadOnlyStepParameterAccessor<AuxMode.WlsCrosTypeStep_4_0> WlsCrosType { get; }
			
			/// <summary>
			/// Commands 0 and 1 under FapiParameterType.Command, matching the two Send methods of
			/// Communication_4_0.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingRemoteMicEnable { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor AudioStreamingTvBoxEnable { get; }
		}
	}
}
