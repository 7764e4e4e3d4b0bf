/*
 * Describes feature service 23 at version 3.0, which covers fifteen parameters and one command.
 * Parameters_3_0 holds a descriptor for each parameter, and Commands_3_0 builds the start-training
 * command as a pair of an ID and its arguments. Communication_3_0 turns typed calls into read,
 * write and command requests on a shared IFapiRequestBuilder, and SettingViewer_3_0 decodes the
 * same items from a serialized FapiRequest. Every item is addressed by service 23, an item number
 * and a FapiParameterType, and numbers repeat across types: 0 names OvdAllowed, OvdAvailable and
 * the command, so the type alone separates them. Only OvdAdaptationMode and OvdApplicationEnable
 * are per program, so their requests carry a program index and their viewer accessors are program
 * dependent, while every other item uses the plain forms.
 */
using System ;
using System.Collections ;
using System.Collections.Generic ;
using System.Linq ;
using FapiAccessLayer ;

namespace FapiAccessLayer.ProductFapiService
{
	//! <summary>OwnVoiceDetection 23.3</summary>
	public class OwnVoiceDetection : global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection
	{
		//! <summary>OwnVoiceDetection service version 23.3</summary>
		public static readonly global::FapiAccessLayer.FapiServiceVersion Service = new global::FapiAccessLayer.FapiServiceVersion("OwnVoiceDetection", 23, new global::System.Version (3,0));

		//! <summary>OwnVoiceDetection 23.3 parameters</summary>
		public static class Parameters_3_0
		{
			/// <summary>Parameter OvdAdaptationMode</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdAdaptationMode = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 8, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdAdaptationMode"));

			/// <summary>Parameter OvdAllowed</summary>
			/// <remarks>Product Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdAllowed = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 0, global::FapiAccessLayer.FapiParameterType.ProductInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdAllowed"));

			/// <summary>Parameter OvdApplicationEnable</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdApplicationEnable = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 2, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdApplicationEnable"));

			/// <summary>Parameter OvdApplicationMode</summary>
			/// <remarks>Product Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdApplicationMode = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 3, global::FapiAccessLayer.FapiParameterType.ProductInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdApplicationMode"));

			/// <summary>Parameter OvdAvailable</summary>
			/// <remarks>Client Output</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdAvailable = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 0, global::FapiAccessLayer.FapiParameterType.ClientOutput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdAvailable"));

			/// <summary>Parameter OvdCurveIndex</summary>
			/// <remarks>Client Output</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdCurveIndex = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 1, global::FapiAccessLayer.FapiParameterType.ClientOutput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdCurveIndex"));

			/// <summary>Parameter OvdDetectionEnable</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdDetectionEnable = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 1, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdDetectionEnable"));

			/// <summary>Parameter OvdFrontalTargetGenericCoefficient1</summary>
			/// <remarks>Product Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdFrontalTargetGenericCoefficient1 = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 6, global::FapiAccessLayer.FapiParameterType.ProductInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient1"));

			/// <summary>Parameter OvdFrontalTargetGenericCoefficient2</summary>
			/// <remarks>Product Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdFrontalTargetGenericCoefficient2 = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 7, global::FapiAccessLayer.FapiParameterType.ProductInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient2"));

			/// <summary>Parameter OvdStrength</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdStrength = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 5, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdStrength"));

			/// <summary>Parameter OvdTrainingBroadbandLevelValid</summary>
			/// <remarks>Client Output Status</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdTrainingBroadbandLevelValid = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 5, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdTrainingBroadbandLevelValid"));

			/// <summary>Parameter OvdTrainingFinished</summary>
			/// <remarks>Client Output Status</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdTrainingFinished = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 2, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdTrainingFinished"));

			/// <summary>Parameter OvdTrainingNoiseLevelSuitable</summary>
			/// <remarks>Client Output Status</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdTrainingNoiseLevelSuitable = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 4, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdTrainingNoiseLevelSuitable"));

			/// <summary>Parameter OvdTrainingSucceeded</summary>
			/// <remarks>Client Output Status</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdTrainingSucceeded = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 3, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdTrainingSucceeded"));

			/// <summary>Parameter OvdTrainingSuccessful</summary>
			/// <remarks>Client Input</remarks>
			public static readonly global::FapiAccessLayer.FapiParameter OvdTrainingSuccessful = new global::FapiAccessLayer.FapiParameter (new global::FapiAccessLayer.NumericFapiParameterID (23, 4, global::FapiAccessLayer.FapiParameterType.ClientInput), new global::FapiAccessLayer.NamedFapiParameterID ("OwnVoiceDetection", "OvdTrainingSuccessful"));

		}

		//! <summary>OwnVoiceDetection 23.3 commands</summary>
		public static class Commands_3_0
		{
			//! <summary>Command OvdStartTraining</summary>
			//! <param name="ovdTrainingMode">OvdTrainingMode input argument</param>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> OvdStartTrainingCommand(global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_3_0 ovdTrainingMode)
			{
				// Nothing is sent here; the method only returns the command's numeric ID (23, 0)
				// together with one BinaryArgument. That argument is built from the mode step's ID
				// cast to uint, with 1 as its second value. SendOvdStartTrainingCommand builds an
				// identical argument, so a change to one must be made in the other. Example: a
				// mode step whose ID is 2 is carried as the unsigned value 2.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(23, 0), new FapiCommandParameters(new BinaryArgument((uint)ovdTrainingMode.ID, 1)));
			}
		}

		//! <summary>OwnVoiceDetection 23.3 Communication Alias</summary>
		[ global::FapiAccessLayer.ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "3.0", IsReleased = true) ]
		public class Communication_3_0 : global::FapiAccessLayer.FapiCommunication
		{
			//! <summary>Alias Communication_3_0 constructor</summary>
			//! <param name="fapiRequestBuilder">IFapiRequestBuilder object to communicate with Fapi layer</param>
			public Communication_3_0(global::FapiAccessLayer.IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			/// <summary>OvdAdaptationMode [Client Input] (Set/Reset requests)</summary>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdAdaptationMode(int program)
			{
				// OvdAdaptationMode is client input 8 and is per program, so the program index is
				// the final argument of the read. Its third argument, 3, matches the one in
				// SetOvdAdaptationMode.
				RequestBuilder.ReadScalar(23, 8, 3, global::FapiAccessLayer.FapiParameterType.ClientInput, program);
				return this;
			}


			/// <summary>OvdAdaptationMode [Client Input] (Set/Reset requests)</summary>
			/// <param name="ovdAdaptationMode">ovdAdaptationMode value</param>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdAdaptationMode(global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0 ovdAdaptationMode, int program)
			{
				// Writes with the same 23, 8 and 3 as the getter, and the program index comes
				// before the value. Only OvdAdaptationModeStep_3_0 values are accepted, which is
				// the same type whose Steps table the viewer uses for this item.
				RequestBuilder.WriteScalar(23, 8, 3, global::FapiAccessLayer.FapiParameterType.ClientInput, program, ovdAdaptationMode);
				return this;
			}


			/// <summary>OvdAllowed [Product Input] (Set/Reset requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdAllowed()
			{
				// Product input 0 applies to the whole device, so no program argument is passed.
				// OvdAvailable also uses number 0, but it is read as ClientOutput, and the command
				// uses 0 as well.
				RequestBuilder.ReadScalar(23, 0, 1, global::FapiAccessLayer.FapiParameterType.ProductInput);
				return this;
			}


			/// <summary>OvdAllowed [Product Input] (Set/Reset requests)</summary>
			/// <param name="ovdAllowed">ovdAllowed value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdAllowed(global::FapiAccessLayer.YesNoLowercaseStep ovdAllowed)
			{
				// Writes a YesNoLowercaseStep with the same leading values as GetOvdAllowed.
				// Because there is no program index, one write covers every program.
				RequestBuilder.WriteScalar(23, 0, 1, global::FapiAccessLayer.FapiParameterType.ProductInput, ovdAllowed);
				return this;
			}


			/// <summary>OvdApplicationEnable [Client Input] (Set/Reset requests)</summary>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdApplicationEnable(int program)
			{
				// OvdApplicationEnable is per program, unlike OvdDetectionEnable, which has the
				// same OnOffLowercaseStep value type but no program argument. Item number 2 also
				// names the status OvdTrainingFinished, and only the ClientInput type separates
				// them.
				RequestBuilder.ReadScalar(23, 2, 1, global::FapiAccessLayer.FapiParameterType.ClientInput, program);
				return this;
			}


			/// <summary>OvdApplicationEnable [Client Input] (Set/Reset requests)</summary>
			/// <param name="ovdApplicationEnable">ovdApplicationEnable value</param>
			/// <param name="program">Program index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdApplicationEnable(global::FapiAccessLayer.OnOffLowercaseStep ovdApplicationEnable, int program)
			{
				// The program index comes before the OnOffLowercaseStep value, matching the
				// argument order of the other per-program writes in this class.
				RequestBuilder.WriteScalar(23, 2, 1, global::FapiAccessLayer.FapiParameterType.ClientInput, program, ovdApplicationEnable);
				return this;
			}


			/// <summary>OvdApplicationMode [Product Input] (Set/Reset requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdApplicationMode()
			{
				// Product input 3 shares its number with the status OvdTrainingSucceeded. Reading
				// it as ProductInput is what selects the application mode.
				RequestBuilder.ReadScalar(23, 3, 1, global::FapiAccessLayer.FapiParameterType.ProductInput);
				return this;
			}


			/// <summary>OvdApplicationMode [Product Input] (Set/Reset requests)</summary>
			/// <param name="ovdApplicationMode">ovdApplicationMode value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdApplicationMode(global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0 ovdApplicationMode)
			{
				// Only OvdApplicationModeStep_3_0 values can be written. The viewer decodes this
				// item with the Steps table of the same type.
				RequestBuilder.WriteScalar(23, 3, 1, global::FapiAccessLayer.FapiParameterType.ProductInput, ovdApplicationMode);
				return this;
			}


			/// <summary>OvdAvailable [Client Output] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdAvailable()
			{
				// OvdAvailable uses 2 as its third argument, unlike the 1 of OvdAllowed at the
				// same item number. It is an output only and has no setter. The viewer decodes it
				// with OvdAvailableStep_3_0.
				RequestBuilder.ReadScalar(23, 0, 2, global::FapiAccessLayer.FapiParameterType.ClientOutput);
				return this;
			}


			/// <summary>OvdCurveIndex [Client Output] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdCurveIndex()
			{
				// Client output 1 is read with 3 as its third argument, is not per program and has
				// no setter. The viewer decodes it with OvdCurveIndexStep_3_0.
				RequestBuilder.ReadScalar(23, 1, 3, global::FapiAccessLayer.FapiParameterType.ClientOutput);
				return this;
			}


			/// <summary>OvdDetectionEnable [Client Input] (Set/Reset requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdDetectionEnable()
			{
				// OvdDetectionEnable is client input 1 and takes no program index, so it holds one
				// value for the whole device.
				RequestBuilder.ReadScalar(23, 1, 1, global::FapiAccessLayer.FapiParameterType.ClientInput);
				return this;
			}


			/// <summary>OvdDetectionEnable [Client Input] (Set/Reset requests)</summary>
			/// <param name="ovdDetectionEnable">ovdDetectionEnable value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdDetectionEnable(global::FapiAccessLayer.OnOffLowercaseStep ovdDetectionEnable)
			{
				// Writes an OnOffLowercaseStep with the same 23, 1 and 1 as the getter above.
				RequestBuilder.WriteScalar(23, 1, 1, global::FapiAccessLayer.FapiParameterType.ClientInput, ovdDetectionEnable);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient1 [Product Input] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdFrontalTargetGenericCoefficient1()
			{
				// Reads the whole coefficient vector. After the service and item numbers come 24
				// and 8, and the single-element overload inserts vectorID between those two. Both
				// overloads must keep these numbers in the same positions.
				RequestBuilder.ReadVector(23, 6, 24, 8, global::FapiAccessLayer.FapiParameterType.ProductInput);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient1 [Product Input] (Get requests)</summary>
			/// <param name="vectorID">Vector element index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdFrontalTargetGenericCoefficient1(uint vectorID)
			{
				// vectorID selects one element and is passed through to the builder without any
				// check in this method.
				RequestBuilder.ReadVectorElement(23, 6, 24, vectorID, 8, global::FapiAccessLayer.FapiParameterType.ProductInput);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient1 [Product Input] (Set/Reset requests)</summary>
			/// <param name="ovdFrontalTargetGenericCoefficient1">Ovd Frontal Target Generic Coefficient1 value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdFrontalTargetGenericCoefficient1(IEnumerable<double> ovdFrontalTargetGenericCoefficient1)
			{
				// Writes the whole vector from doubles. The NumberParameter with the format string
				// "ufix<24,0>" is what the builder receives to encode each double, and the
				// viewer's accessor for this item uses the same string, so reads and writes share
				// one format. This whole-vector write passes no 8, unlike the reads and the
				// element write.
				RequestBuilder.WriteVector(23, 6, 24, global::FapiAccessLayer.FapiParameterType.ProductInput, new global::FapiAccessLayer.NumberParameter ("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient1 [Product Input] (Set/Reset requests)</summary>
			/// <param name="vectorID">Vector element index</param>
			/// <param name="ovdFrontalTargetGenericCoefficient1">Ovd Frontal Target Generic Coefficient1 value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdFrontalTargetGenericCoefficient1(uint vectorID, double ovdFrontalTargetGenericCoefficient1)
			{
				// Writes a single element. vectorID and 8 sit in the same positions as in the
				// element read, and the number format is the same as in the whole-vector write.
				RequestBuilder.WriteVectorElement(23, 6, 24, vectorID, 8, global::FapiAccessLayer.FapiParameterType.ProductInput, new global::FapiAccessLayer.NumberParameter ("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient1 [Product Input] (Set/Reset requests)</summary>
			/// <param name="ovdFrontalTargetGenericCoefficient1">Ovd Frontal Target Generic Coefficient1 value (raw binary form)</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient1(IEnumerable<uint> ovdFrontalTargetGenericCoefficient1)
			{
				// The raw variant takes uint words and passes no NumberParameter, so no number
				// format is applied in this call. As in the whole-vector write, no 8 is passed.
				RequestBuilder.WriteRawVector(23, 6, 24, global::FapiAccessLayer.FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient1 [Product Input] (Set/Reset requests)</summary>
			/// <param name="vectorID">Vector element index</param>
			/// <param name="ovdFrontalTargetGenericCoefficient1">Ovd Frontal Target Generic Coefficient1 value (raw binary form)</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient1(uint vectorID, uint ovdFrontalTargetGenericCoefficient1)
			{
				// Writes one raw uint element, using the same 24, vectorID and 8 layout as the
				// element read, and without a number format.
				RequestBuilder.WriteRawVectorElement(23, 6, 24, vectorID, 8, global::FapiAccessLayer.FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient2 [Product Input] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdFrontalTargetGenericCoefficient2()
			{
				// Coefficient2 mirrors Coefficient1 exactly except for item number 7. A change to
				// the length value 24 or to the 8 in one set of calls has to be repeated in the
				// other.
				RequestBuilder.ReadVector(23, 7, 24, 8, global::FapiAccessLayer.FapiParameterType.ProductInput);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient2 [Product Input] (Get requests)</summary>
			/// <param name="vectorID">Vector element index</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdFrontalTargetGenericCoefficient2(uint vectorID)
			{
				// Reads one element of item 7. vectorID is passed through unchecked.
				RequestBuilder.ReadVectorElement(23, 7, 24, vectorID, 8, global::FapiAccessLayer.FapiParameterType.ProductInput);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient2 [Product Input] (Set/Reset requests)</summary>
			/// <param name="ovdFrontalTargetGenericCoefficient2">Ovd Frontal Target Generic Coefficient2 value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdFrontalTargetGenericCoefficient2(IEnumerable<double> ovdFrontalTargetGenericCoefficient2)
			{
				// Encodes the doubles with the same "ufix<24,0>" format that the viewer's
				// Coefficient2 accessor uses.
				RequestBuilder.WriteVector(23, 7, 24, global::FapiAccessLayer.FapiParameterType.ProductInput, new global::FapiAccessLayer.NumberParameter ("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient2 [Product Input] (Set/Reset requests)</summary>
			/// <param name="vectorID">Vector element index</param>
			/// <param name="ovdFrontalTargetGenericCoefficient2">Ovd Frontal Target Generic Coefficient2 value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdFrontalTargetGenericCoefficient2(uint vectorID, double ovdFrontalTargetGenericCoefficient2)
			{
				// Writes one element of item 7, with the layout and number format of the
				// Coefficient1 element write.
				RequestBuilder.WriteVectorElement(23, 7, 24, vectorID, 8, global::FapiAccessLayer.FapiParameterType.ProductInput, new global::FapiAccessLayer.NumberParameter ("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient2 [Product Input] (Set/Reset requests)</summary>
			/// <param name="ovdFrontalTargetGenericCoefficient2">Ovd Frontal Target Generic Coefficient2 value (raw binary form)</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient2(IEnumerable<uint> ovdFrontalTargetGenericCoefficient2)
			{
				// Writes raw uint words to item 7 without a number format.
				RequestBuilder.WriteRawVector(23, 7, 24, global::FapiAccessLayer.FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
				return this;
			}


			/// <summary>OvdFrontalTargetGenericCoefficient2 [Product Input] (Set/Reset requests)</summary>
			/// <param name="vectorID">Vector element index</param>
			/// <param name="ovdFrontalTargetGenericCoefficient2">Ovd Frontal Target Generic Coefficient2 value (raw binary form)</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient2(uint vectorID, uint ovdFrontalTargetGenericCoefficient2)
			{
				// Writes one raw uint element to item 7.
				RequestBuilder.WriteRawVectorElement(23, 7, 24, vectorID, 8, global::FapiAccessLayer.FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
				return this;
			}


			/// <summary>OvdStrength [Client Input] (Set/Reset requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdStrength()
			{
				// OvdStrength is client input 5 and is not per program, and it is read with 3 as
				// its third argument. Number 5 also names the status
				// OvdTrainingBroadbandLevelValid.
				RequestBuilder.ReadScalar(23, 5, 3, global::FapiAccessLayer.FapiParameterType.ClientInput);
				return this;
			}


			/// <summary>OvdStrength [Client Input] (Set/Reset requests)</summary>
			/// <param name="ovdStrength">ovdStrength value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdStrength(global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0 ovdStrength)
			{
				// Only OvdStrengthStep_3_0 values can be written, using the same leading values as
				// the getter.
				RequestBuilder.WriteScalar(23, 5, 3, global::FapiAccessLayer.FapiParameterType.ClientInput, ovdStrength);
				return this;
			}


			/// <summary>OvdTrainingBroadbandLevelValid [Client Output Status] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdTrainingBroadbandLevelValid()
			{
				// The training status items, numbers 2 to 5 of ClientOutputStatus, are all read
				// with 1 as the third argument and have no setters in this class.
				RequestBuilder.ReadScalar(23, 5, 1, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus);
				return this;
			}


			/// <summary>OvdTrainingFinished [Client Output Status] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdTrainingFinished()
			{
				// Reads status 2. A caller can chain it directly after SendOvdStartTrainingCommand
				// on the same instance.
				RequestBuilder.ReadScalar(23, 2, 1, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus);
				return this;
			}


			/// <summary>OvdTrainingNoiseLevelSuitable [Client Output Status] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdTrainingNoiseLevelSuitable()
			{
				// Reads status 4, which shares its number with the writable client input
				// OvdTrainingSuccessful.
				RequestBuilder.ReadScalar(23, 4, 1, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus);
				return this;
			}


			/// <summary>OvdTrainingSucceeded [Client Output Status] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdTrainingSucceeded()
			{
				// Reads status 3, which shares its number with product input OvdApplicationMode.
				RequestBuilder.ReadScalar(23, 3, 1, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus);
				return this;
			}


			/// <summary>OvdTrainingSuccessful [Client Input] (Get requests)</summary>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 GetOvdTrainingSuccessful()
			{
				// OvdTrainingSuccessful is client input 4 and can be written, whereas the
				// similarly named OvdTrainingSucceeded is status 3 and can only be read.
				RequestBuilder.ReadScalar(23, 4, 1, global::FapiAccessLayer.FapiParameterType.ClientInput);
				return this;
			}


			/// <summary>OvdTrainingSuccessful [Client Input] (Set/Reset requests)</summary>
			/// <param name="ovdTrainingSuccessful">ovdTrainingSuccessful value</param>
			/// <returns>Communication request</returns>
			public virtual Communication_3_0 SetOvdTrainingSuccessful(global::FapiAccessLayer.YesNoLowercaseStep ovdTrainingSuccessful)
			{
				// Writes a YesNoLowercaseStep to client input 4 with no program index.
				RequestBuilder.WriteScalar(23, 4, 1, global::FapiAccessLayer.FapiParameterType.ClientInput, ovdTrainingSuccessful);
				return this;
			}


			/// <summary>OvdStartTraining [Command] (Command requests)</summary>
			/// <param name="ovdTrainingMode">OvdTrainingMode input argument</param>
			public virtual Communication_3_0 SendOvdStartTrainingCommand(global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_3_0 ovdTrainingMode)
			{
				// Sends command 23, 0 straight through the builder, with the same argument that
				// Commands_3_0.OvdStartTrainingCommand returns. Returning this lets status reads
				// such as GetOvdTrainingFinished follow in the same chain.
				RequestBuilder.SendCommand(23, 0, new FapiCommandParameters(new BinaryArgument((uint)ovdTrainingMode.ID, 1)));
				return this;
			}

		}

		//! <summary>OwnVoiceDetection 23.3 SettingViewer Alias</summary>
		[ global::FapiAccessLayer.ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "3.0", IsReleased = true) ]
		public class SettingViewer_3_0 : global::FapiAccessLayer.FapiSettingViewer
		{
			//! <summary>Alias SettingViewer_3_0 constructor</summary>
			//! <param name="unknownStepCallback">IUnknownStepCallback object to report unknown steps to client</param>
			//! <param name="fapiRequest">FapiRequest object to access FapiParameter values from serialized fapi data</param>
			public SettingViewer_3_0(global::FapiAccessLayer.IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Each property is set once here from the one fapiRequest. The base constructor
				// receives fapiRequest first and the callback second, the reverse of this
				// constructor's parameter order. OvdAdaptationMode uses the program-dependent
				// accessor, which matches the program argument its requests take.
				OvdAdaptationMode = new global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 8, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0.Steps ), unknownStepCallback );
				// OvdAllowed carries no program index in its requests, so the plain step accessor
				// is used here.
				OvdAllowed = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 0, global::FapiAccessLayer.FapiParameterType.ProductInput), global::FapiAccessLayer.YesNoLowercaseStep.Steps ), unknownStepCallback );
				// This is the only other program-dependent accessor, paired with the program
				// argument in GetOvdApplicationEnable and SetOvdApplicationEnable.
				OvdApplicationEnable = new global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.OnOffLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 2, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.OnOffLowercaseStep.Steps ), unknownStepCallback );
				// The accessor's type argument and its Steps table both name
				// OvdApplicationModeStep_3_0; the two have to match.
				OvdApplicationMode = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 3, global::FapiAccessLayer.FapiParameterType.ProductInput), global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0.Steps ), unknownStepCallback );
				// This accessor has item number 0 like OvdAllowed, but its ClientOutput type and
				// the OvdAvailableStep_3_0 table keep the two apart.
				OvdAvailable = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_3_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 0, global::FapiAccessLayer.FapiParameterType.ClientOutput), global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_3_0.Steps ), unknownStepCallback );
				// Client output 1 is decoded with OvdCurveIndexStep_3_0 and must not be confused
				// with client input 1, which is OvdDetectionEnable.
				OvdCurveIndex = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_3_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 1, global::FapiAccessLayer.FapiParameterType.ClientOutput), global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_3_0.Steps ), unknownStepCallback );
				// Uses a plain accessor, since this item takes no program index, even though it
				// shares OnOffLowercaseStep with the program-dependent OvdApplicationEnable.
				OvdDetectionEnable = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.OnOffLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 1, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.OnOffLowercaseStep.Steps ), unknownStepCallback );
				// The vector accessors take a NumberParameter instead of a Steps table and receive
				// no unknownStepCallback. Their format string is the same one the Communication
				// writes use.
				OvdFrontalTargetGenericCoefficient1 = new global::FapiAccessLayer.ReadOnlyNumberVectorParameterAccessor( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID(23, 6, global::FapiAccessLayer.FapiParameterType.ProductInput), new global::FapiAccessLayer.NumberParameter("ufix<24,0>") ) );
				// Same form as the Coefficient1 accessor, but for item 7.
				OvdFrontalTargetGenericCoefficient2 = new global::FapiAccessLayer.ReadOnlyNumberVectorParameterAccessor( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID(23, 7, global::FapiAccessLayer.FapiParameterType.ProductInput), new global::FapiAccessLayer.NumberParameter("ufix<24,0>") ) );
				// OvdStrength is decoded with OvdStrengthStep_3_0, the type SetOvdStrength
				// accepts.
				OvdStrength = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 5, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0.Steps ), unknownStepCallback );
				// This status is decoded with YesNoStep, while the other yes/no status items use
				// YesNoLowercaseStep; the Steps table passed must match the type argument.
				OvdTrainingBroadbandLevelValid = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 5, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), global::FapiAccessLayer.YesNoStep.Steps ), unknownStepCallback );
				// OvdTrainingFinished uses its own OvdTrainingFinishedStep_3_0 table instead of a
				// shared yes/no type.
				OvdTrainingFinished = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_3_0>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 2, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_3_0.Steps ), unknownStepCallback );
				// Status 4 is decoded with YesNoLowercaseStep, and the ClientOutputStatus type
				// keeps it apart from client input 4.
				OvdTrainingNoiseLevelSuitable = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 4, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), global::FapiAccessLayer.YesNoLowercaseStep.Steps ), unknownStepCallback );
				// Status 3 is decoded as YesNoLowercaseStep.
				OvdTrainingSucceeded = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 3, global::FapiAccessLayer.FapiParameterType.ClientOutputStatus), global::FapiAccessLayer.YesNoLowercaseStep.Steps ), unknownStepCallback );
				// Client input 4 uses the same step type as status 4, so only the parameter type
				// tells their accessors apart.
				OvdTrainingSuccessful = new global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep>( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new global::FapiAccessLayer.NumericFapiParameterID (23, 4, global::FapiAccessLayer.FapiParameterType.ClientInput), global::FapiAccessLayer.YesNoLowercaseStep.Steps ), unknownStepCallback );
				// The command is read under FapiParameterType.Command with ID (23, 0), using
				// neither a step table nor a number format, and no unknownStepCallback is passed.
				OvdStartTraining = new global::FapiAccessLayer.ReadOnlyNumberCommandParameterAccessor( new global::FapiAccessLayer.FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.Command) ) );
			}

			/// <summary>OvdAdaptationMode[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationMode"/> for detailed information.</remarks>
			/// <value>OvdAdaptationMode value</value>
			public virtual global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0> OvdAdaptationMode { get; }

			/// <summary>OvdAllowed[Product Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAllowed"/> for detailed information.</remarks>
			/// <value>OvdAllowed value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep> OvdAllowed { get; }

			/// <summary>OvdApplicationEnable[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationEnable"/> for detailed information.</remarks>
			/// <value>OvdApplicationEnable value</value>
			public virtual global::FapiAccessLayer.ReadOnlyProgramDependentStepParameterAccessor<global::FapiAccessLayer.OnOffLowercaseStep> OvdApplicationEnable { get; }

			/// <summary>OvdApplicationMode[Product Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationMode"/> for detailed information.</remarks>
			/// <value>OvdApplicationMode value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0> OvdApplicationMode { get; }

			/// <summary>OvdAvailable[Client Output] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAvailable"/> for detailed information.</remarks>
			/// <value>OvdAvailable value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_3_0> OvdAvailable { get; }

			/// <summary>OvdCurveIndex[Client Output] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndex"/> for detailed information.</remarks>
			/// <value>OvdCurveIndex value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_3_0> OvdCurveIndex { get; }

			/// <summary>OvdDetectionEnable[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdDetectionEnable"/> for detailed information.</remarks>
			/// <value>OvdDetectionEnable value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.OnOffLowercaseStep> OvdDetectionEnable { get; }

			/// <summary>OvdFrontalTargetGenericCoefficient1[Product Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdFrontalTargetGenericCoefficient1"/> for detailed information.</remarks>
			/// <value>Ovd Frontal Target Generic Coefficient1 value</value>
			public virtual global::FapiAccessLayer.ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient1 { get; }

			/// <summary>OvdFrontalTargetGenericCoefficient2[Product Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdFrontalTargetGenericCoefficient2"/> for detailed information.</remarks>
			/// <value>Ovd Frontal Target Generic Coefficient2 value</value>
			public virtual global::FapiAccessLayer.ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient2 { get; }

			/// <summary>OvdStrength[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdStrength"/> for detailed information.</remarks>
			/// <value>OvdStrength value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0> OvdStrength { get; }

			/// <summary>OvdTrainingBroadbandLevelValid[Client Output Status] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingBroadbandLevelValid"/> for detailed information.</remarks>
			/// <value>OvdTrainingBroadbandLevelValid value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoStep> OvdTrainingBroadbandLevelValid { get; }

			/// <summary>OvdTrainingFinished[Client Output Status] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinished"/> for detailed information.</remarks>
			/// <value>OvdTrainingFinished value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_3_0> OvdTrainingFinished { get; }

			/// <summary>OvdTrainingNoiseLevelSuitable[Client Output Status] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingNoiseLevelSuitable"/> for detailed information.</remarks>
			/// <value>OvdTrainingNoiseLevelSuitable value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep> OvdTrainingNoiseLevelSuitable { get; }

			/// <summary>OvdTrainingSucceeded[Client Output Status] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingSucceeded"/> for detailed information.</remarks>
			/// <value>OvdTrainingSucceeded value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep> OvdTrainingSucceeded { get; }

			/// <summary>OvdTrainingSuccessful[Client Input] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingSuccessful"/> for detailed information.</remarks>
			/// <value>OvdTrainingSuccessful value</value>
			public virtual global::FapiAccessLayer.ReadOnlyStepParameterAccessor<global::FapiAccessLayer.YesNoLowercaseStep> OvdTrainingSuccessful { get; }

			/// <summary>OvdStartTraining[Command] (Get request)</summary>
			/// <remarks><see cref="FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection.OvdStartTraining"/> for detailed information.</remarks>
			public virtual ReadOnlyNumberCommandParameterAccessor OvdStartTraining { get; }
		}
	}
}
