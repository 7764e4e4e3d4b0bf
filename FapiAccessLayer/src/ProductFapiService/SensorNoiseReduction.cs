/*
 * Defines service 28 in two releases, 1.0 and 2.0, and gives each release three parts: a static
 * table of parameter identifiers, a Communication class that queues reads and writes on an
 * IFapiRequestBuilder, and a SettingViewer class that exposes values held in a FapiRequest through
 * read-only accessors. Every Communication method passes one request to RequestBuilder and returns
 * the same instance, so callers chain Get and Set calls and receive no value from them. Values are
 * read back through the SettingViewer accessors, each bound to the same numeric parameter ID and
 * value format as the matching Communication calls. Release 2.0 drops three vector parameters that
 * 1.0 carries.
 */
using System;
using System.Collections.Generic;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// The base class has the same simple name in the configuration namespace, so it must be
	/// written fully qualified. Inside this namespace the bare name would resolve to this class
	/// itself, because a type in the current namespace takes precedence over one imported by a
	/// using directive, and the class would then try to derive from itself.
	/// </summary>
	public class SensorNoiseReduction
		: FapiAccessLayer.ProductFapiConfiguration.SensorNoiseReduction
	{
#pragma warning disable


		/// <summary>
		/// The new modifier hides a static Service member of the base class. Code that reads
		/// Service through the base type still gets the base member. The version given here is 2.0,
		/// the newer of the two nested releases; the service name and ID 28 repeat the values
		/// hard-coded in every request below.
		/// </summary>
		public static readonly new FapiServiceVersion Service = new FapiServiceVersion("SensorNoiseReduction", 28, new Version("2.0"));

		#region Service parameters

		/// <summary>
		/// Each entry pairs a numeric ID (service 28, parameter number, input kind) with a named ID
		/// (service name, parameter name). In this release the parameter numbers 0 through 15 each
		/// appear exactly once, giving sixteen parameters. Numbers 13, 14 and 15 do not appear in
		/// Parameters_2_0.
		/// </summary>
		public static class Parameters_1_0
		{
			/// <summary>
			/// Parameter 15 exists only in release 1.0. Communication_1_0 and SettingViewer_1_0
			/// give it a ufix&lt;4,0&gt; format, while the other plain number vectors use
			/// ufix&lt;5,0&gt;.
			/// </summary>
			public static readonly FapiParameter AmnrDrsOffset = new FapiParameter(new NumericFapiParameterID(28, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "AmnrDrsOffset"));
			public static readonly FapiParameter AmnrNoiseShape = new FapiParameter(new NumericFapiParameterID(28, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "AmnrNoiseShape"));
			public static readonly FapiParameter AuxInrMaxAtt = new FapiParameter(new NumericFapiParameterID(28, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "AuxInrMaxAtt"));
			/// <summary>
			/// Parameters 14 and 13 exist only in release 1.0, like parameter 15 above. Code moving
			/// to 2.0 must stop using these fields, since neither Parameters_2_0 nor
			/// Communication_2_0 has them.
			/// </summary>
			public static readonly FapiParameter InrNoiseShapeCrosInstantFitITE = new FapiParameter(new NumericFapiParameterID(28, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "InrNoiseShapeCrosInstantFitITE"));
			public static readonly FapiParameter InrNoiseShapeCrosRic312 = new FapiParameter(new NumericFapiParameterID(28, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "InrNoiseShapeCrosRic312"));
			public static readonly FapiParameter InrNoiseShapeCrossPhone = new FapiParameter(new NumericFapiParameterID(28, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "InrNoiseShapeCrossPhone"));
			public static readonly FapiParameter InrNoiseShapeTCoil = new FapiParameter(new NumericFapiParameterID(28, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "InrNoiseShapeTCoil"));
			public static readonly FapiParameter MnrThrDAI = new FapiParameter(new NumericFapiParameterID(28, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrDAI"));
			public static readonly FapiParameter MnrThrMicAuto = new FapiParameter(new NumericFapiParameterID(28, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicAuto"));
			public static readonly FapiParameter MnrThrMicOmniDual = new FapiParameter(new NumericFapiParameterID(28, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicOmniDual"));
			public static readonly FapiParameter MnrThrMicOmniSingle = new FapiParameter(new NumericFapiParameterID(28, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicOmniSingle"));
			public static readonly FapiParameter MnrThrMicOpenOptimizer = new FapiParameter(new NumericFapiParameterID(28, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicOpenOptimizer"));
			public static readonly FapiParameter MnrThrTCoil = new FapiParameter(new NumericFapiParameterID(28, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrTCoil"));
			public static readonly FapiParameter MnrThrWLA = new FapiParameter(new NumericFapiParameterID(28, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrWLA"));
			/// <summary>
			/// Parameters 1 and 0 are the only ones of kind ClientInput. The Communication classes
			/// read and write both as scalars keyed by a program number, while every ProductInput
			/// parameter is handled as a vector.
			/// </summary>
			public static readonly FapiParameter MnrTimingBehavior = new FapiParameter(new NumericFapiParameterID(28, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrTimingBehavior"));
			public static readonly FapiParameter SensorNoiseReductionEn = new FapiParameter(new NumericFapiParameterID(28, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SensorNoiseReduction", "SensorNoiseReductionEn"));
		}

		#endregion

		#region Fapi Communication

		/// <summary>
		/// The attribute's name and ID repeat the service name and the literal 28 used in every
		/// call in this class. If either changes, the attribute, the Parameters table and each call
		/// must change together.
		/// </summary>
		[ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "1.0", IsReleased = true)]
		public class Communication_1_0
			: FapiCommunication
		{
			/// <summary>
			/// The builder goes straight to FapiCommunication. The RequestBuilder member used by
			/// every method below comes from that base class, so this class holds no state of its
			/// own.
			/// </summary>
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Reads the whole vector for parameter 15. The arguments in order are service 28,
			/// parameter number 15, then 4 (the same figure as the width in the ufix&lt;4,0&gt;
			/// format the setters use), then 48, then the input kind. The method returns this
			/// object, not the data, so the value has to be read from a SettingViewer afterwards.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetAmnrDrsOffset()
			{
				RequestBuilder.ReadVector(28, 15, 4, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Reads one element. The vectorID sits between the 4 and the 48 of the whole-vector
			/// read; the method passes it on without any range check of its own.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetAmnrDrsOffset(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 15, 4, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Writes the whole vector from doubles, with a new ufix&lt;4,0&gt; NumberParameter
			/// describing how the values are encoded. Unlike the reads and the single-element
			/// write, this call passes no 48. Any length check on the sequence happens inside the
			/// builder, not here.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetAmnrDrsOffset(IEnumerable<double> amnrDrsOffset)
			{
				RequestBuilder.WriteVector(28, 15, 4, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), amnrDrsOffset);
				return this;
			}

			/// <summary>
			/// Single-element write. It passes both the vectorID and the 48 used by the reads,
			/// together with the same ufix&lt;4,0&gt; format as the whole-vector write.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetAmnrDrsOffset(uint vectorID, double amnrDrsOffset)
			{
				RequestBuilder.WriteVectorElement(28, 15, 4, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<4,0>"), amnrDrsOffset);
				return this;
			}

			/// <summary>
			/// The raw overload takes uint values and passes no NumberParameter, unlike the double
			/// overload. A caller holding already encoded register values uses this form.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawAmnrDrsOffset(IEnumerable<uint> amnrDrsOffset)
			{
				RequestBuilder.WriteRawVector(28, 15, 4, FapiParameterType.ProductInput, amnrDrsOffset);
				return this;
			}

			/// <summary>
			/// Raw form of the single-element write. It keeps the vectorID-then-48 argument order
			/// of the double form but has no format argument.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawAmnrDrsOffset(uint vectorID, uint amnrDrsOffset)
			{
				RequestBuilder.WriteRawVectorElement(28, 15, 4, vectorID, 48, FapiParameterType.ProductInput, amnrDrsOffset);
				return this;
			}
			/// <summary>
			/// Parameter 9 follows the same six-method pattern as parameter 15. The third argument
			/// is 5, matching the ufix&lt;5,0&gt; format of its setters, and the fourth is again
			/// 48.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetAmnrNoiseShape()
			{
				RequestBuilder.ReadVector(28, 9, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetAmnrNoiseShape(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 9, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Same 9 and 5 pair as the reads, so a value written here is described the same way as
			/// the one read back. If the format string changes, the SettingViewer accessor for
			/// parameter 9 must change with it.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
			{
				RequestBuilder.WriteVector(28, 9, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), amnrNoiseShape);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
			{
				RequestBuilder.WriteVectorElement(28, 9, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), amnrNoiseShape);
				return this;
			}

			/// <summary>
			/// The raw write skips the NumberParameter. A value passed here is handed to the
			/// builder exactly as the caller gives it.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
			{
				RequestBuilder.WriteRawVector(28, 9, 5, FapiParameterType.ProductInput, amnrNoiseShape);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
			{
				RequestBuilder.WriteRawVectorElement(28, 9, 5, vectorID, 48, FapiParameterType.ProductInput, amnrNoiseShape);
				return this;
			}
			/// <summary>
			/// Parameter 10 uses 3 as its third argument and 8, not 48, as its fourth. Its values
			/// are step objects of type AuxInrMaxAttStep_1_0 rather than numbers.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetAuxInrMaxAtt()
			{
				RequestBuilder.ReadVector(28, 10, 3, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetAuxInrMaxAtt(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 10, 3, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The step overload of WriteVector receives no NumberParameter, because the step type
			/// carries its own values. There is no raw uint setter for this parameter, so callers
			/// must use the step type.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetAuxInrMaxAtt(IEnumerable<AuxInrMaxAttStep_1_0> auxInrMaxAtt)
			{
				RequestBuilder.WriteVector(28, 10, 3, FapiParameterType.ProductInput, auxInrMaxAtt);
				return this;
			}

			/// <summary>
			/// Single-element step write. It passes vectorID and 8, matching the element read for
			/// parameter 10.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetAuxInrMaxAtt(uint vectorID, AuxInrMaxAttStep_1_0 auxInrMaxAtt)
			{
				RequestBuilder.WriteVectorElement(28, 10, 3, vectorID, 8, FapiParameterType.ProductInput, auxInrMaxAtt);
				return this;
			}
			/// <summary>
			/// Parameter 14 uses the same 5 and 48 arguments and the ufix&lt;5,0&gt; format as
			/// parameter 9. It exists only in release 1.0, so Communication_2_0 has no counterpart.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeCrosInstantFitITE()
			{
				RequestBuilder.ReadVector(28, 14, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeCrosInstantFitITE(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 14, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 14. Like every WriteVector call in this class, it
			/// leaves out the 48 that the reads pass.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeCrosInstantFitITE(IEnumerable<double> inrNoiseShapeCrosInstantFitITE)
			{
				RequestBuilder.WriteVector(28, 14, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrosInstantFitITE);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeCrosInstantFitITE(uint vectorID, double inrNoiseShapeCrosInstantFitITE)
			{
				RequestBuilder.WriteVectorElement(28, 14, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrosInstantFitITE);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for parameter 14, taking encoded uint values without a
			/// format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeCrosInstantFitITE(IEnumerable<uint> inrNoiseShapeCrosInstantFitITE)
			{
				RequestBuilder.WriteRawVector(28, 14, 5, FapiParameterType.ProductInput, inrNoiseShapeCrosInstantFitITE);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeCrosInstantFitITE(uint vectorID, uint inrNoiseShapeCrosInstantFitITE)
			{
				RequestBuilder.WriteRawVectorElement(28, 14, 5, vectorID, 48, FapiParameterType.ProductInput, inrNoiseShapeCrosInstantFitITE);
				return this;
			}
			/// <summary>
			/// Parameter 13 mirrors parameter 14 argument for argument except for the parameter
			/// number. It is also dropped in release 2.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeCrosRic312()
			{
				RequestBuilder.ReadVector(28, 13, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeCrosRic312(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 13, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Same ufix&lt;5,0&gt; format and 5 width as the other noise-shape vectors.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeCrosRic312(IEnumerable<double> inrNoiseShapeCrosRic312)
			{
				RequestBuilder.WriteVector(28, 13, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrosRic312);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeCrosRic312(uint vectorID, double inrNoiseShapeCrosRic312)
			{
				RequestBuilder.WriteVectorElement(28, 13, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrosRic312);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 13. It passes the values without a NumberParameter.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeCrosRic312(IEnumerable<uint> inrNoiseShapeCrosRic312)
			{
				RequestBuilder.WriteRawVector(28, 13, 5, FapiParameterType.ProductInput, inrNoiseShapeCrosRic312);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeCrosRic312(uint vectorID, uint inrNoiseShapeCrosRic312)
			{
				RequestBuilder.WriteRawVectorElement(28, 13, 5, vectorID, 48, FapiParameterType.ProductInput, inrNoiseShapeCrosRic312);
				return this;
			}
			/// <summary>
			/// Parameter 12 follows the 5/48 noise-shape pattern and is kept in release 2.0 with
			/// identical arguments.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeCrossPhone()
			{
				RequestBuilder.ReadVector(28, 12, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeCrossPhone(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 12, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Uses the ufix&lt;5,0&gt; format, the same as the SettingViewer accessor for
			/// parameter 12.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteVector(28, 12, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteVectorElement(28, 12, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 12, taking encoded uint values.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteRawVector(28, 12, 5, FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteRawVectorElement(28, 12, 5, vectorID, 48, FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
				return this;
			}
			/// <summary>
			/// Parameter 11 uses the same 5/48 arguments as parameter 12 and is also kept in
			/// release 2.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeTCoil()
			{
				RequestBuilder.ReadVector(28, 11, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetInrNoiseShapeTCoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 11, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 11 with the shared ufix&lt;5,0&gt; format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteVector(28, 11, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteVectorElement(28, 11, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeTCoil);
				return this;
			}

			/// <summary>
			/// Raw whole-vector write for parameter 11.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteRawVector(28, 11, 5, FapiParameterType.ProductInput, inrNoiseShapeTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteRawVectorElement(28, 11, 5, vectorID, 48, FapiParameterType.ProductInput, inrNoiseShapeTCoil);
				return this;
			}
			/// <summary>
			/// Parameter 7 starts the group of vectors read with 8 instead of 48 as the fourth
			/// argument; the third argument stays 5. Parameters 2 to 8 all use this pairing.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrDAI()
			{
				RequestBuilder.ReadVector(28, 7, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrDAI(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 7, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrDAI(IEnumerable<double> mnrThrDAI)
			{
				RequestBuilder.WriteVector(28, 7, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrDAI);
				return this;
			}

			/// <summary>
			/// The element write repeats the 8 from the reads, so a change to that figure must be
			/// made in the read overloads and in the element-write overloads together.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrDAI(uint vectorID, double mnrThrDAI)
			{
				RequestBuilder.WriteVectorElement(28, 7, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrDAI);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 7. It passes neither the 8 nor a format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrDAI(IEnumerable<uint> mnrThrDAI)
			{
				RequestBuilder.WriteRawVector(28, 7, 5, FapiParameterType.ProductInput, mnrThrDAI);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrDAI(uint vectorID, uint mnrThrDAI)
			{
				RequestBuilder.WriteRawVectorElement(28, 7, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrDAI);
				return this;
			}
			/// <summary>
			/// Parameter 2 uses the same 5 and 8 arguments as parameter 7.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicAuto()
			{
				RequestBuilder.ReadVector(28, 2, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicAuto(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 2, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The double values for parameter 2 are described by ufix&lt;5,0&gt;.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
			{
				RequestBuilder.WriteVector(28, 2, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicAuto);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
			{
				RequestBuilder.WriteVectorElement(28, 2, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicAuto);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 2, taking uint values as given.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
			{
				RequestBuilder.WriteRawVector(28, 2, 5, FapiParameterType.ProductInput, mnrThrMicAuto);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
			{
				RequestBuilder.WriteRawVectorElement(28, 2, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicAuto);
				return this;
			}
			/// <summary>
			/// Parameter 5 follows the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicOmniDual()
			{
				RequestBuilder.ReadVector(28, 5, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicOmniDual(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 5, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 5 with the ufix&lt;5,0&gt; format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
			{
				RequestBuilder.WriteVector(28, 5, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniDual);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
			{
				RequestBuilder.WriteVectorElement(28, 5, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniDual);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 5, with no format and no 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
			{
				RequestBuilder.WriteRawVector(28, 5, 5, FapiParameterType.ProductInput, mnrThrMicOmniDual);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
			{
				RequestBuilder.WriteRawVectorElement(28, 5, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicOmniDual);
				return this;
			}
			/// <summary>
			/// Parameter 3 follows the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicOmniSingle()
			{
				RequestBuilder.ReadVector(28, 3, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicOmniSingle(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 3, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 3 with the ufix&lt;5,0&gt; format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteVector(28, 3, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniSingle);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteVectorElement(28, 3, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniSingle);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 3.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteRawVector(28, 3, 5, FapiParameterType.ProductInput, mnrThrMicOmniSingle);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteRawVectorElement(28, 3, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicOmniSingle);
				return this;
			}
			/// <summary>
			/// Parameter 4 follows the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicOpenOptimizer()
			{
				RequestBuilder.ReadVector(28, 4, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrMicOpenOptimizer(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 4, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteVector(28, 4, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOpenOptimizer);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteVectorElement(28, 4, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOpenOptimizer);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteRawVector(28, 4, 5, FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteRawVectorElement(28, 4, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
				return this;
			}
			/// <summary>
			/// Parameter 8 follows the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrTCoil()
			{
				RequestBuilder.ReadVector(28, 8, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrTCoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 8, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
			{
				RequestBuilder.WriteVector(28, 8, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
			{
				RequestBuilder.WriteVectorElement(28, 8, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrTCoil);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
			{
				RequestBuilder.WriteRawVector(28, 8, 5, FapiParameterType.ProductInput, mnrThrTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
			{
				RequestBuilder.WriteRawVectorElement(28, 8, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrTCoil);
				return this;
			}
			/// <summary>
			/// Parameter 6 is the last of the 5/8 vectors in this class.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrWLA()
			{
				RequestBuilder.ReadVector(28, 6, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrThrWLA(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 6, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 6 with the ufix&lt;5,0&gt; format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
			{
				RequestBuilder.WriteVector(28, 6, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrWLA);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
			{
				RequestBuilder.WriteVectorElement(28, 6, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrWLA);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 6.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
			{
				RequestBuilder.WriteRawVector(28, 6, 5, FapiParameterType.ProductInput, mnrThrWLA);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
			{
				RequestBuilder.WriteRawVectorElement(28, 6, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrWLA);
				return this;
			}
			/// <summary>
			/// Parameter 1 is a ClientInput scalar, so the call uses ReadScalar with 1 as its third
			/// argument and a program number instead of a vectorID. Reading it for several programs
			/// takes one call per program.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetMnrTimingBehavior(int program)
			{
				RequestBuilder.ReadScalar(28, 1, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// The method takes the value first and the program last, but WriteScalar takes them
			/// the other way round: program, then value. The value type MnrTimingBehaviorStep_1_0
			/// is specific to this release, and Communication_2_0 uses a _2_0 type instead.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_1_0 mnrTimingBehavior, int program)
			{
				RequestBuilder.WriteScalar(28, 1, 1, FapiParameterType.ClientInput, program, mnrTimingBehavior);
				return this;
			}
			/// <summary>
			/// Parameter 0 is read per program in the same way as parameter 1.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 GetSensorNoiseReductionEn(int program)
			{
				RequestBuilder.ReadScalar(28, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Parameter 0 uses OnOffLowercaseStep, which both releases share, unlike the
			/// release-specific step types of parameters 1 and 10.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_1_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
			{
				RequestBuilder.WriteScalar(28, 0, 1, FapiParameterType.ClientInput, program, sensorNoiseReductionEn);
				return this;
			}
		}

		#endregion

		#region Fapi SettingViewer

		/// <summary>
		/// The reading counterpart of Communication_1_0. The attribute carries the same name, ID
		/// and version, and the accessors built below use the same parameter numbers and formats as
		/// that class's requests.
		/// </summary>
		[ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "1.0", IsReleased = true)]
		public class SettingViewer_1_0
			: FapiSettingViewer
		{
			/// <summary>
			/// The constructor takes the callback first, but the base constructor receives the
			/// request first. Keep this order in mind when changing either signature.
			/// </summary>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// Each number accessor wraps a FapiRequestParameterAccessor built from the shared
				// fapiRequest, the parameter's numeric ID and a NumberParameter. The format here
				// must match the one Communication_1_0 writes with: ufix<4,0> for parameter 15 and
				// ufix<5,0> for the other number vectors.
				AmnrDrsOffset = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 15, FapiParameterType.ProductInput), new NumberParameter("ufix<4,0>")));
				AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 9, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				// Step accessors get the step type's Steps table in place of a number format and
				// also receive unknownStepCallback. The plain number accessors are never given the
				// callback.
				AuxInrMaxAtt = new ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 10, FapiParameterType.ProductInput), AuxInrMaxAttStep_1_0.Steps), unknownStepCallback);
				InrNoiseShapeCrosInstantFitITE = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 14, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				InrNoiseShapeCrosRic312 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 13, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 12, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 11, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrDAI = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 7, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 2, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 5, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 3, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 4, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 8, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 6, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				// Parameters 1 and 0 use program-dependent accessors, matching the per-program
				// scalar calls in Communication_1_0. Both receive unknownStepCallback.
				MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 1, FapiParameterType.ClientInput), MnrTimingBehaviorStep_1_0.Steps), unknownStepCallback);
				SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
			}

			/// <summary>
			/// Every property is get-only and assigned exactly once in the constructor, so each
			/// viewer stays bound to the FapiRequest it was built with. The properties are virtual,
			/// so a subclass can replace them.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor AmnrDrsOffset { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }

			/// <summary>
			/// Typed by AuxInrMaxAttStep_1_0, so its values come back as members of that type's
			/// Steps table.
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_1_0> AuxInrMaxAtt { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrosInstantFitITE { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrosRic312 { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrDAI { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }

			/// <summary>
			/// These two accessors are program-dependent, so a value is looked up per program
			/// rather than by vector element.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_1_0> MnrTimingBehavior { get; }

			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
		}

		#endregion

		#region Service parameters

		/// <summary>
		/// Release 2.0 keeps thirteen parameters with the same numbers and input kinds as in 1.0
		/// and drops numbers 13, 14 and 15.
		/// </summary>
		public static class Parameters_2_0
		{
			public static readonly FapiParameter AmnrNoiseShape = new FapiParameter(new NumericFapiParameterID(28, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "AmnrNoiseShape"));
			public static readonly FapiParameter AuxInrMaxAtt = new FapiParameter(new NumericFapiParameterID(28, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "AuxInrMaxAtt"));
			public static readonly FapiParameter InrNoiseShapeCrossPhone = new FapiParameter(new NumericFapiParameterID(28, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "InrNoiseShapeCrossPhone"));
			public static readonly FapiParameter InrNoiseShapeTCoil = new FapiParameter(new NumericFapiParameterID(28, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "InrNoiseShapeTCoil"));
			public static readonly FapiParameter MnrThrDAI = new FapiParameter(new NumericFapiParameterID(28, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrDAI"));
			public static readonly FapiParameter MnrThrMicAuto = new FapiParameter(new NumericFapiParameterID(28, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicAuto"));
			public static readonly FapiParameter MnrThrMicOmniDual = new FapiParameter(new NumericFapiParameterID(28, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicOmniDual"));
			public static readonly FapiParameter MnrThrMicOmniSingle = new FapiParameter(new NumericFapiParameterID(28, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicOmniSingle"));
			public static readonly FapiParameter MnrThrMicOpenOptimizer = new FapiParameter(new NumericFapiParameterID(28, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrMicOpenOptimizer"));
			public static readonly FapiParameter MnrThrTCoil = new FapiParameter(new NumericFapiParameterID(28, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrTCoil"));
			public static readonly FapiParameter MnrThrWLA = new FapiParameter(new NumericFapiParameterID(28, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrThrWLA"));
			public static readonly FapiParameter MnrTimingBehavior = new FapiParameter(new NumericFapiParameterID(28, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("SensorNoiseReduction", "MnrTimingBehavior"));
			public static readonly FapiParameter SensorNoiseReductionEn = new FapiParameter(new NumericFapiParameterID(28, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SensorNoiseReduction", "SensorNoiseReductionEn"));
		}

		#endregion

		#region Fapi Communication

		/// <summary>
		/// The calls here are identical to those in Communication_1_0 for every parameter kept in
		/// 2.0. The only differences are the _2_0 step types used for parameters 10 and 1.
		/// </summary>
		[ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "2.0", IsReleased = true)]
		public class Communication_2_0
			: FapiCommunication
		{
			/// <summary>
			/// As in 1.0, the constructor only hands the builder to FapiCommunication.
			/// </summary>
			public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Same 5/48 arguments and ufix&lt;5,0&gt; format as the 1.0 read of parameter 9.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetAmnrNoiseShape()
			{
				RequestBuilder.ReadVector(28, 9, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetAmnrNoiseShape(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 9, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 9. As in 1.0, it passes no 48.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
			{
				RequestBuilder.WriteVector(28, 9, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), amnrNoiseShape);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
			{
				RequestBuilder.WriteVectorElement(28, 9, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), amnrNoiseShape);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 9, with no format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
			{
				RequestBuilder.WriteRawVector(28, 9, 5, FapiParameterType.ProductInput, amnrNoiseShape);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
			{
				RequestBuilder.WriteRawVectorElement(28, 9, 5, vectorID, 48, FapiParameterType.ProductInput, amnrNoiseShape);
				return this;
			}
			/// <summary>
			/// Parameter 10 keeps the 3/8 arguments from release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetAuxInrMaxAtt()
			{
				RequestBuilder.ReadVector(28, 10, 3, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetAuxInrMaxAtt(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 10, 3, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// The step type is AuxInrMaxAttStep_2_0, so step values built for release 1.0 do not
			/// match this signature.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetAuxInrMaxAtt(IEnumerable<AuxInrMaxAttStep_2_0> auxInrMaxAtt)
			{
				RequestBuilder.WriteVector(28, 10, 3, FapiParameterType.ProductInput, auxInrMaxAtt);
				return this;
			}

			/// <summary>
			/// Single-element step write with vectorID and 8, as in release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetAuxInrMaxAtt(uint vectorID, AuxInrMaxAttStep_2_0 auxInrMaxAtt)
			{
				RequestBuilder.WriteVectorElement(28, 10, 3, vectorID, 8, FapiParameterType.ProductInput, auxInrMaxAtt);
				return this;
			}
			/// <summary>
			/// Parameter 12 keeps its 5/48 arguments unchanged from release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetInrNoiseShapeCrossPhone()
			{
				RequestBuilder.ReadVector(28, 12, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetInrNoiseShapeCrossPhone(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 12, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 12 with the ufix&lt;5,0&gt; format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteVector(28, 12, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteVectorElement(28, 12, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 12.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteRawVector(28, 12, 5, FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
			{
				RequestBuilder.WriteRawVectorElement(28, 12, 5, vectorID, 48, FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
				return this;
			}
			/// <summary>
			/// Parameter 11 keeps its 5/48 arguments unchanged from release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetInrNoiseShapeTCoil()
			{
				RequestBuilder.ReadVector(28, 11, 5, 48, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetInrNoiseShapeTCoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 11, 5, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 11.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteVector(28, 11, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteVectorElement(28, 11, 5, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), inrNoiseShapeTCoil);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 11.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteRawVector(28, 11, 5, FapiParameterType.ProductInput, inrNoiseShapeTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
			{
				RequestBuilder.WriteRawVectorElement(28, 11, 5, vectorID, 48, FapiParameterType.ProductInput, inrNoiseShapeTCoil);
				return this;
			}
			/// <summary>
			/// Parameters 7, 2, 5, 3, 4, 8 and 6 keep the 5/8 arguments and ufix&lt;5,0&gt; format
			/// they have in release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrDAI()
			{
				RequestBuilder.ReadVector(28, 7, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrDAI(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 7, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 7.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrDAI(IEnumerable<double> mnrThrDAI)
			{
				RequestBuilder.WriteVector(28, 7, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrDAI);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrDAI(uint vectorID, double mnrThrDAI)
			{
				RequestBuilder.WriteVectorElement(28, 7, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrDAI);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 7.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrDAI(IEnumerable<uint> mnrThrDAI)
			{
				RequestBuilder.WriteRawVector(28, 7, 5, FapiParameterType.ProductInput, mnrThrDAI);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrDAI(uint vectorID, uint mnrThrDAI)
			{
				RequestBuilder.WriteRawVectorElement(28, 7, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrDAI);
				return this;
			}
			/// <summary>
			/// Parameter 2 uses the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicAuto()
			{
				RequestBuilder.ReadVector(28, 2, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicAuto(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 2, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 2.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
			{
				RequestBuilder.WriteVector(28, 2, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicAuto);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
			{
				RequestBuilder.WriteVectorElement(28, 2, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicAuto);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 2.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
			{
				RequestBuilder.WriteRawVector(28, 2, 5, FapiParameterType.ProductInput, mnrThrMicAuto);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
			{
				RequestBuilder.WriteRawVectorElement(28, 2, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicAuto);
				return this;
			}
			/// <summary>
			/// Parameter 5 uses the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicOmniDual()
			{
				RequestBuilder.ReadVector(28, 5, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicOmniDual(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 5, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 5.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
			{
				RequestBuilder.WriteVector(28, 5, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniDual);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
			{
				RequestBuilder.WriteVectorElement(28, 5, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniDual);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 5.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
			{
				RequestBuilder.WriteRawVector(28, 5, 5, FapiParameterType.ProductInput, mnrThrMicOmniDual);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
			{
				RequestBuilder.WriteRawVectorElement(28, 5, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicOmniDual);
				return this;
			}
			/// <summary>
			/// Parameter 3 uses the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicOmniSingle()
			{
				RequestBuilder.ReadVector(28, 3, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicOmniSingle(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 3, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 3.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteVector(28, 3, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniSingle);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteVectorElement(28, 3, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOmniSingle);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 3.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteRawVector(28, 3, 5, FapiParameterType.ProductInput, mnrThrMicOmniSingle);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
			{
				RequestBuilder.WriteRawVectorElement(28, 3, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicOmniSingle);
				return this;
			}
			/// <summary>
			/// Parameter 4 uses the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicOpenOptimizer()
			{
				RequestBuilder.ReadVector(28, 4, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrMicOpenOptimizer(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 4, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteVector(28, 4, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOpenOptimizer);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteVectorElement(28, 4, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrMicOpenOptimizer);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteRawVector(28, 4, 5, FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
			{
				RequestBuilder.WriteRawVectorElement(28, 4, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
				return this;
			}
			/// <summary>
			/// Parameter 8 uses the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrTCoil()
			{
				RequestBuilder.ReadVector(28, 8, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrTCoil(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 8, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
			{
				RequestBuilder.WriteVector(28, 8, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
			{
				RequestBuilder.WriteVectorElement(28, 8, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrTCoil);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
			{
				RequestBuilder.WriteRawVector(28, 8, 5, FapiParameterType.ProductInput, mnrThrTCoil);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
			{
				RequestBuilder.WriteRawVectorElement(28, 8, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrTCoil);
				return this;
			}
			/// <summary>
			/// Parameter 6 uses the 5/8 pattern.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrWLA()
			{
				RequestBuilder.ReadVector(28, 6, 5, 8, FapiParameterType.ProductInput);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrThrWLA(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(28, 6, 5, vectorID, 8, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Whole-vector write for parameter 6.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
			{
				RequestBuilder.WriteVector(28, 6, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrWLA);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
			{
				RequestBuilder.WriteVectorElement(28, 6, 5, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), mnrThrWLA);
				return this;
			}

			/// <summary>
			/// Raw write for parameter 6.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
			{
				RequestBuilder.WriteRawVector(28, 6, 5, FapiParameterType.ProductInput, mnrThrWLA);
				return this;
			}

			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
			{
				RequestBuilder.WriteRawVectorElement(28, 6, 5, vectorID, 8, FapiParameterType.ProductInput, mnrThrWLA);
				return this;
			}
			/// <summary>
			/// Per-program scalar read of parameter 1, unchanged from release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetMnrTimingBehavior(int program)
			{
				RequestBuilder.ReadScalar(28, 1, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// The value type changes to MnrTimingBehaviorStep_2_0. The WriteScalar argument order
			/// (program, then value) stays the same as in release 1.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_2_0 mnrTimingBehavior, int program)
			{
				RequestBuilder.WriteScalar(28, 1, 1, FapiParameterType.ClientInput, program, mnrTimingBehavior);
				return this;
			}
			/// <summary>
			/// Per-program scalar read of parameter 0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 GetSensorNoiseReductionEn(int program)
			{
				RequestBuilder.ReadScalar(28, 0, 1, FapiParameterType.ClientInput, program);
				return this;
			}

			/// <summary>
			/// Parameter 0 keeps the shared OnOffLowercaseStep type in this release.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.SensorNoiseReduction.Communication_2_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
			{
				RequestBuilder.WriteScalar(28, 0, 1, FapiParameterType.ClientInput, program, sensorNoiseReductionEn);
				return this;
			}
		}

		#endregion

		#region Fapi SettingViewer

		/// <summary>
		/// The reading counterpart of Communication_2_0. It has no accessors for parameters 13, 14
		/// and 15.
		/// </summary>
		[ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "2.0", IsReleased = true)]
		public class SettingViewer_2_0
			: FapiSettingViewer
		{
			/// <summary>
			/// The same swapped argument order as SettingViewer_1_0 applies when calling the base
			/// constructor.
			/// </summary>
			public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// Same ID and ufix<5,0> format as the 2.0 writes of parameter 9.
				AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 9, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				// Uses the AuxInrMaxAttStep_2_0 Steps table, so values are interpreted with the
				// release 2.0 steps, and passes the callback.
				AuxInrMaxAtt = new ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 10, FapiParameterType.ProductInput), AuxInrMaxAttStep_2_0.Steps), unknownStepCallback);
				InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 12, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 11, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrDAI = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 7, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 2, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 5, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 3, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 4, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 8, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 6, FapiParameterType.ProductInput), new NumberParameter("ufix<5,0>")));
				// The program-dependent step accessor uses the MnrTimingBehaviorStep_2_0 Steps
				// table.
				MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 1, FapiParameterType.ClientInput), MnrTimingBehaviorStep_2_0.Steps), unknownStepCallback);
				SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(28, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
			}

			/// <summary>
			/// As in release 1.0, the properties are get-only and assigned once in the constructor.
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }

			/// <summary>
			/// Typed by AuxInrMaxAttStep_2_0, matching the 2.0 setter.
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_2_0> AuxInrMaxAtt { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrDAI { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }

			public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }

			/// <summary>
			/// Program-dependent accessor typed by the release 2.0 step type.
			/// </summary>
			public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_2_0> MnrTimingBehavior { get; }

			public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
		}

		#endregion

#pragma warning restore

	}
}
