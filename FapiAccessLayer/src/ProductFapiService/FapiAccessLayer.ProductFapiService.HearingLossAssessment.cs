using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Provides access utilities for communicate with the product fapi service 'HearingLossAssessment'.
	/// </summary>
	public partial class HearingLossAssessment:FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
	{
		/// <summary>
		/// Defines a communication container for fapi service 'HearingLossAssessment' using version '4.0'. 
		/// The service implemented at least one released version. (See <see cref="FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment.IsReleased"/> for details.)
		/// </summary>
		public partial class Communication_4_0 : FapiCommunication
		{
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionClickSleeveVented'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionClickSleeveVented()
			{
				// Every method in this container passes 41 first and 7 third. Only the second
				// argument, here 28, differs between parameters, so a copied method that keeps it
				// would address the wrong parameter.
				this.RequestBuilder.ReadVector(41, 28, 7, 31, FapiParameterType.ProductInput);
				// Returning this instance rather than a new container lets calls be chained, with
				// each request added to the same RequestBuilder.
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionClickSleeveVented'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionClickSleeveVented(UInt32 vectorID)
			{
				// The element read puts vectorID between the shared arguments and 31. vectorID is
				// passed on unchecked, so any range limit is left to RequestBuilder.
				this.RequestBuilder.ReadVectorElement(41, 28, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionClickSleeveVented' using converted values.
			/// </summary>
			/// <param name="ventCorrectionClickSleeveVented">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionClickSleeveVented(IEnumerable<double> ventCorrectionClickSleeveVented)
			{
				// This whole-vector write is the one call form with no 31 argument, so it cannot
				// be made from a read or element call by renaming the method alone.
				this.RequestBuilder.WriteVector(41, 28, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveVented);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionClickSleeveVented' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionClickSleeveVented">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionClickSleeveVented(UInt32 vectorID, double ventCorrectionClickSleeveVented)
			{
				// The element write uses the same "fix<7,2>" format as the whole-vector setter, so
				// single and whole writes of this parameter are encoded alike. Changing one string
				// alone would make them differ.
				this.RequestBuilder.WriteVectorElement(41, 28, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveVented);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionClickSleeveVented' using raw values.
			/// </summary>
			/// <param name="ventCorrectionClickSleeveVented">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionClickSleeveVented(IEnumerable<UInt32> ventCorrectionClickSleeveVented)
			{
				// A raw write passes no NumberParameter, so the UInt32 values go on without
				// conversion, and the caller supplies them already in stored form.
				this.RequestBuilder.WriteRawVector(41, 28, 7, FapiParameterType.ProductInput, ventCorrectionClickSleeveVented);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionClickSleeveVented' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionClickSleeveVented">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionClickSleeveVented(UInt32 vectorID, UInt32 ventCorrectionClickSleeveVented)
			{
				// The raw element write takes the same argument order as the converted one, minus
				// the NumberParameter. Both must use the same second value to reach the same
				// parameter.
				this.RequestBuilder.WriteRawVectorElement(41, 28, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClickSleeveVented);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionClosed'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionClosed()
			{
				// ventCorrectionClosed uses 31 as its second argument, which is also the value in
				// the fifth position. Only the second position tells the parameters apart.
				this.RequestBuilder.ReadVector(41, 31, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionClosed'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionClosed(UInt32 vectorID)
			{
				// Element read of ventCorrectionClosed; it keeps 31 in both the second and fifth
				// positions, and the two must not be swapped or merged.
				this.RequestBuilder.ReadVectorElement(41, 31, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionClosed' using converted values.
			/// </summary>
			/// <param name="ventCorrectionClosed">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionClosed(IEnumerable<double> ventCorrectionClosed)
			{
				// The sequence is passed on as given. Null or empty input is not checked here, and
				// what follows is up to WriteVector.
				this.RequestBuilder.WriteVector(41, 31, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionClosed' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionClosed">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionClosed(UInt32 vectorID, double ventCorrectionClosed)
			{
				// The double is converted through "fix<7,2>" like every other converted setter in
				// this container, so values share one encoding across parameters.
				this.RequestBuilder.WriteVectorElement(41, 31, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionClosed' using raw values.
			/// </summary>
			/// <param name="ventCorrectionClosed">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionClosed(IEnumerable<UInt32> ventCorrectionClosed)
			{
				// Raw whole-vector write for ventCorrectionClosed. The UInt32 values are not
				// converted and must already be in stored form.
				this.RequestBuilder.WriteRawVector(41, 31, 7, FapiParameterType.ProductInput, ventCorrectionClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionClosed' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionClosed">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionClosed(UInt32 vectorID, UInt32 ventCorrectionClosed)
			{
				// Raw element write; vectorID and the value pass on unchecked, and the 31 in fifth
				// position matches the converted element setter.
				this.RequestBuilder.WriteRawVectorElement(41, 31, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionInstantFitClosed'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitClosed()
			{
				// The InstantFit parameters use second values 24 to 27: Open 24, SemiOpen 25,
				// Closed 26, Double 27. This one is Closed at 26.
				this.RequestBuilder.ReadVector(41, 26, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionInstantFitClosed'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitClosed(UInt32 vectorID)
			{
				// The element read for InstantFitClosed keeps second value 26. It must match the
				// other five methods of this parameter.
				this.RequestBuilder.ReadVectorElement(41, 26, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitClosed' using converted values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitClosed">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitClosed(IEnumerable<double> ventCorrectionInstantFitClosed)
			{
				// Converted write for InstantFitClosed, using the shared "fix<7,2>" format with
				// second value 26.
				this.RequestBuilder.WriteVector(41, 26, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitClosed' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitClosed">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitClosed(UInt32 vectorID, double ventCorrectionInstantFitClosed)
			{
				// The element write of InstantFitClosed converts a single double through the same
				// format, so it agrees with the whole-vector form.
				this.RequestBuilder.WriteVectorElement(41, 26, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitClosed' using raw values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitClosed">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitClosed(IEnumerable<UInt32> ventCorrectionInstantFitClosed)
			{
				// Raw vector write for InstantFitClosed; no conversion takes place, and null or
				// empty sequences are not checked here.
				this.RequestBuilder.WriteRawVector(41, 26, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitClosed' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitClosed">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitClosed(UInt32 vectorID, UInt32 ventCorrectionInstantFitClosed)
			{
				// Raw element write for InstantFitClosed; the second value 26 must match the read
				// overloads.
				this.RequestBuilder.WriteRawVectorElement(41, 26, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitClosed);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionInstantFitDouble'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitDouble()
			{
				// InstantFitDouble takes 27, the top of the 24 to 27 InstantFit block.
				this.RequestBuilder.ReadVector(41, 27, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionInstantFitDouble'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitDouble(UInt32 vectorID)
			{
				// Element read for InstantFitDouble; vectorID is not range-checked in this method.
				this.RequestBuilder.ReadVectorElement(41, 27, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitDouble' using converted values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitDouble">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitDouble(IEnumerable<double> ventCorrectionInstantFitDouble)
			{
				// The whole-vector converted write for InstantFitDouble omits the 31 argument,
				// like all WriteVector calls here.
				this.RequestBuilder.WriteVector(41, 27, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitDouble);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitDouble' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitDouble">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitDouble(UInt32 vectorID, double ventCorrectionInstantFitDouble)
			{
				// Element converted write for InstantFitDouble; the same second value of 27 keeps
				// it on the same parameter as the reads.
				this.RequestBuilder.WriteVectorElement(41, 27, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitDouble);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitDouble' using raw values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitDouble">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitDouble(IEnumerable<UInt32> ventCorrectionInstantFitDouble)
			{
				// Raw vector write for InstantFitDouble; values are not converted here.
				this.RequestBuilder.WriteRawVector(41, 27, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitDouble);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitDouble' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitDouble">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitDouble(UInt32 vectorID, UInt32 ventCorrectionInstantFitDouble)
			{
				// Raw element write for InstantFitDouble; it follows the same argument order as
				// the other element calls.
				this.RequestBuilder.WriteRawVectorElement(41, 27, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitDouble);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionInstantFitOpen'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitOpen()
			{
				// InstantFitOpen takes 24, the lowest second value among these methods.
				this.RequestBuilder.ReadVector(41, 24, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionInstantFitOpen'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitOpen(UInt32 vectorID)
			{
				// Element read for InstantFitOpen with second value 24.
				this.RequestBuilder.ReadVectorElement(41, 24, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitOpen' using converted values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitOpen(IEnumerable<double> ventCorrectionInstantFitOpen)
			{
				// Converted vector write for InstantFitOpen through "fix<7,2>".
				this.RequestBuilder.WriteVector(41, 24, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitOpen' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitOpen(UInt32 vectorID, double ventCorrectionInstantFitOpen)
			{
				// Element converted write for InstantFitOpen; it must keep the same format as the
				// whole-vector setter.
				this.RequestBuilder.WriteVectorElement(41, 24, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitOpen' using raw values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitOpen(IEnumerable<UInt32> ventCorrectionInstantFitOpen)
			{
				// Raw vector write for InstantFitOpen; nothing is scaled or checked.
				this.RequestBuilder.WriteRawVector(41, 24, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitOpen' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitOpen">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitOpen(UInt32 vectorID, UInt32 ventCorrectionInstantFitOpen)
			{
				// Raw element write for InstantFitOpen with second value 24.
				this.RequestBuilder.WriteRawVectorElement(41, 24, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionInstantFitSemiOpen'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitSemiOpen()
			{
				// InstantFitSemiOpen takes 25, between Open (24) and Closed (26).
				this.RequestBuilder.ReadVector(41, 25, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionInstantFitSemiOpen'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionInstantFitSemiOpen(UInt32 vectorID)
			{
				// Element read for InstantFitSemiOpen; vectorID goes on unchecked.
				this.RequestBuilder.ReadVectorElement(41, 25, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitSemiOpen' using converted values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitSemiOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitSemiOpen(IEnumerable<double> ventCorrectionInstantFitSemiOpen)
			{
				// Converted vector write for InstantFitSemiOpen with the shared format string.
				this.RequestBuilder.WriteVector(41, 25, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitSemiOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitSemiOpen' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitSemiOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionInstantFitSemiOpen(UInt32 vectorID, double ventCorrectionInstantFitSemiOpen)
			{
				// Element converted write for InstantFitSemiOpen, using the same format as its
				// whole-vector form.
				this.RequestBuilder.WriteVectorElement(41, 25, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitSemiOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionInstantFitSemiOpen' using raw values.
			/// </summary>
			/// <param name="ventCorrectionInstantFitSemiOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitSemiOpen(IEnumerable<UInt32> ventCorrectionInstantFitSemiOpen)
			{
				// Raw vector write for InstantFitSemiOpen; no conversion takes place.
				this.RequestBuilder.WriteRawVector(41, 25, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitSemiOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionInstantFitSemiOpen' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionInstantFitSemiOpen">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionInstantFitSemiOpen(UInt32 vectorID, UInt32 ventCorrectionInstantFitSemiOpen)
			{
				// Raw element write for InstantFitSemiOpen with second value 25.
				this.RequestBuilder.WriteRawVectorElement(41, 25, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitSemiOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong0d8mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong0d8mm()
			{
				// Each Long variant uses the odd value one above its Short counterpart. Short0d8mm
				// is 32, so Long0d8mm is 33.
				this.RequestBuilder.ReadVector(41, 33, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong0d8mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong0d8mm(UInt32 vectorID)
			{
				// Element read for Long0d8mm, which keeps second value 33.
				this.RequestBuilder.ReadVectorElement(41, 33, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong0d8mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong0d8mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong0d8mm(IEnumerable<double> ventCorrectionLong0d8mm)
			{
				// Converted vector write for Long0d8mm through "fix<7,2>".
				this.RequestBuilder.WriteVector(41, 33, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong0d8mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong0d8mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong0d8mm(UInt32 vectorID, double ventCorrectionLong0d8mm)
			{
				// Element converted write for Long0d8mm; its format and second value must match
				// the whole-vector setter.
				this.RequestBuilder.WriteVectorElement(41, 33, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong0d8mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong0d8mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong0d8mm(IEnumerable<UInt32> ventCorrectionLong0d8mm)
			{
				// Raw vector write for Long0d8mm; the UInt32 values are passed on without
				// conversion.
				this.RequestBuilder.WriteRawVector(41, 33, 7, FapiParameterType.ProductInput, ventCorrectionLong0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong0d8mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong0d8mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong0d8mm(UInt32 vectorID, UInt32 ventCorrectionLong0d8mm)
			{
				// Raw element write for Long0d8mm with second value 33.
				this.RequestBuilder.WriteRawVectorElement(41, 33, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong1d0mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong1d0mm()
			{
				// Long1d0mm takes 35, one above Short1d0mm at 34.
				this.RequestBuilder.ReadVector(41, 35, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong1d0mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong1d0mm(UInt32 vectorID)
			{
				// Element read for Long1d0mm; vectorID is not checked here.
				this.RequestBuilder.ReadVectorElement(41, 35, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong1d0mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong1d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong1d0mm(IEnumerable<double> ventCorrectionLong1d0mm)
			{
				// Converted vector write for Long1d0mm.
				this.RequestBuilder.WriteVector(41, 35, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong1d0mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong1d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong1d0mm(UInt32 vectorID, double ventCorrectionLong1d0mm)
			{
				// Element converted write for Long1d0mm, using the same format as the vector form.
				this.RequestBuilder.WriteVectorElement(41, 35, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong1d0mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong1d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong1d0mm(IEnumerable<UInt32> ventCorrectionLong1d0mm)
			{
				// Raw vector write for Long1d0mm; no conversion takes place.
				this.RequestBuilder.WriteRawVector(41, 35, 7, FapiParameterType.ProductInput, ventCorrectionLong1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong1d0mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong1d0mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong1d0mm(UInt32 vectorID, UInt32 ventCorrectionLong1d0mm)
			{
				// Raw element write for Long1d0mm with second value 35.
				this.RequestBuilder.WriteRawVectorElement(41, 35, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong1d3mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong1d3mm()
			{
				// Long1d3mm takes 37, one above Short1d3mm at 36.
				this.RequestBuilder.ReadVector(41, 37, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong1d3mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong1d3mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 37, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong1d3mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong1d3mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong1d3mm(IEnumerable<double> ventCorrectionLong1d3mm)
			{
				this.RequestBuilder.WriteVector(41, 37, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d3mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong1d3mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong1d3mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong1d3mm(UInt32 vectorID, double ventCorrectionLong1d3mm)
			{
				// Element converted write for Long1d3mm; its second value of 37 must stay in step
				// with the read overloads.
				this.RequestBuilder.WriteVectorElement(41, 37, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d3mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong1d3mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong1d3mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong1d3mm(IEnumerable<UInt32> ventCorrectionLong1d3mm)
			{
				this.RequestBuilder.WriteRawVector(41, 37, 7, FapiParameterType.ProductInput, ventCorrectionLong1d3mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong1d3mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong1d3mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong1d3mm(UInt32 vectorID, UInt32 ventCorrectionLong1d3mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 37, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong1d3mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong1d6mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong1d6mm()
			{
				// Long1d6mm takes 39 and continues the odd sequence of the Long variants.
				this.RequestBuilder.ReadVector(41, 39, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong1d6mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong1d6mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 39, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong1d6mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong1d6mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong1d6mm(IEnumerable<double> ventCorrectionLong1d6mm)
			{
				this.RequestBuilder.WriteVector(41, 39, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d6mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong1d6mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong1d6mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong1d6mm(UInt32 vectorID, double ventCorrectionLong1d6mm)
			{
				// Element converted write for Long1d6mm through the shared "fix<7,2>" format.
				this.RequestBuilder.WriteVectorElement(41, 39, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d6mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong1d6mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong1d6mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong1d6mm(IEnumerable<UInt32> ventCorrectionLong1d6mm)
			{
				this.RequestBuilder.WriteRawVector(41, 39, 7, FapiParameterType.ProductInput, ventCorrectionLong1d6mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong1d6mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong1d6mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong1d6mm(UInt32 vectorID, UInt32 ventCorrectionLong1d6mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 39, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong1d6mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong2d0mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong2d0mm()
			{
				// Long2d0mm takes 41 as its second value, which equals the shared first argument.
				// Only its position tells the two apart.
				this.RequestBuilder.ReadVector(41, 41, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong2d0mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong2d0mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 41, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong2d0mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong2d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong2d0mm(IEnumerable<double> ventCorrectionLong2d0mm)
			{
				this.RequestBuilder.WriteVector(41, 41, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong2d0mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong2d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong2d0mm(UInt32 vectorID, double ventCorrectionLong2d0mm)
			{
				// Element converted write for Long2d0mm; the second-position 41 must not be
				// confused with the first.
				this.RequestBuilder.WriteVectorElement(41, 41, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong2d0mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong2d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong2d0mm(IEnumerable<UInt32> ventCorrectionLong2d0mm)
			{
				this.RequestBuilder.WriteRawVector(41, 41, 7, FapiParameterType.ProductInput, ventCorrectionLong2d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong2d0mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong2d0mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong2d0mm(UInt32 vectorID, UInt32 ventCorrectionLong2d0mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 41, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong2d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong2d5mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong2d5mm()
			{
				// Long2d5mm takes 43 in the odd Long sequence.
				this.RequestBuilder.ReadVector(41, 43, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong2d5mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong2d5mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 43, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong2d5mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong2d5mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong2d5mm(IEnumerable<double> ventCorrectionLong2d5mm)
			{
				this.RequestBuilder.WriteVector(41, 43, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d5mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong2d5mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong2d5mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong2d5mm(UInt32 vectorID, double ventCorrectionLong2d5mm)
			{
				this.RequestBuilder.WriteVectorElement(41, 43, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d5mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong2d5mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong2d5mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong2d5mm(IEnumerable<UInt32> ventCorrectionLong2d5mm)
			{
				this.RequestBuilder.WriteRawVector(41, 43, 7, FapiParameterType.ProductInput, ventCorrectionLong2d5mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong2d5mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong2d5mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong2d5mm(UInt32 vectorID, UInt32 ventCorrectionLong2d5mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 43, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong2d5mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionLong3d0mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong3d0mm()
			{
				// Long3d0mm takes 45, the last value of the odd Long sequence.
				this.RequestBuilder.ReadVector(41, 45, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionLong3d0mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionLong3d0mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 45, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong3d0mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionLong3d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong3d0mm(IEnumerable<double> ventCorrectionLong3d0mm)
			{
				this.RequestBuilder.WriteVector(41, 45, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong3d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong3d0mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong3d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionLong3d0mm(UInt32 vectorID, double ventCorrectionLong3d0mm)
			{
				this.RequestBuilder.WriteVectorElement(41, 45, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong3d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionLong3d0mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionLong3d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong3d0mm(IEnumerable<UInt32> ventCorrectionLong3d0mm)
			{
				this.RequestBuilder.WriteRawVector(41, 45, 7, FapiParameterType.ProductInput, ventCorrectionLong3d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionLong3d0mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionLong3d0mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionLong3d0mm(UInt32 vectorID, UInt32 ventCorrectionLong3d0mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 45, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong3d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionOpen'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionOpen()
			{
				// ventCorrectionOpen takes 46, the highest second value among these methods.
				this.RequestBuilder.ReadVector(41, 46, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionOpen'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionOpen(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 46, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionOpen' using converted values.
			/// </summary>
			/// <param name="ventCorrectionOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionOpen(IEnumerable<double> ventCorrectionOpen)
			{
				// Converted vector write for ventCorrectionOpen; null or empty input is handed on
				// unchecked.
				this.RequestBuilder.WriteVector(41, 46, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionOpen' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionOpen(UInt32 vectorID, double ventCorrectionOpen)
			{
				this.RequestBuilder.WriteVectorElement(41, 46, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionOpen' using raw values.
			/// </summary>
			/// <param name="ventCorrectionOpen">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionOpen(IEnumerable<UInt32> ventCorrectionOpen)
			{
				this.RequestBuilder.WriteRawVector(41, 46, 7, FapiParameterType.ProductInput, ventCorrectionOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionOpen' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionOpen">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionOpen(UInt32 vectorID, UInt32 ventCorrectionOpen)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 46, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionOpen);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionShort0d8mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionShort0d8mm()
			{
				// Short0d8mm takes 32, and its Long counterpart is the next value, 33.
				this.RequestBuilder.ReadVector(41, 32, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionShort0d8mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionShort0d8mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 32, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionShort0d8mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionShort0d8mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionShort0d8mm(IEnumerable<double> ventCorrectionShort0d8mm)
			{
				this.RequestBuilder.WriteVector(41, 32, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionShort0d8mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionShort0d8mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionShort0d8mm(UInt32 vectorID, double ventCorrectionShort0d8mm)
			{
				this.RequestBuilder.WriteVectorElement(41, 32, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionShort0d8mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionShort0d8mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionShort0d8mm(IEnumerable<UInt32> ventCorrectionShort0d8mm)
			{
				this.RequestBuilder.WriteRawVector(41, 32, 7, FapiParameterType.ProductInput, ventCorrectionShort0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionShort0d8mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionShort0d8mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionShort0d8mm(UInt32 vectorID, UInt32 ventCorrectionShort0d8mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 32, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionShort0d8mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionShort1d0mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionShort1d0mm()
			{
				// Short1d0mm takes 34, paired with Long1d0mm at 35.
				this.RequestBuilder.ReadVector(41, 34, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get one element of parameter 'ventCorrectionShort1d0mm'.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionShort1d0mm(UInt32 vectorID)
			{
				this.RequestBuilder.ReadVectorElement(41, 34, 7, vectorID, 31, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionShort1d0mm' using converted values.
			/// </summary>
			/// <param name="ventCorrectionShort1d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionShort1d0mm(IEnumerable<double> ventCorrectionShort1d0mm)
			{
				this.RequestBuilder.WriteVector(41, 34, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionShort1d0mm' using converted values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionShort1d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetVentCorrectionShort1d0mm(UInt32 vectorID, double ventCorrectionShort1d0mm)
			{
				this.RequestBuilder.WriteVectorElement(41, 34, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set all elements of parameter 'ventCorrectionShort1d0mm' using raw values.
			/// </summary>
			/// <param name="ventCorrectionShort1d0mm">The value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionShort1d0mm(IEnumerable<UInt32> ventCorrectionShort1d0mm)
			{
				this.RequestBuilder.WriteRawVector(41, 34, 7, FapiParameterType.ProductInput, ventCorrectionShort1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to set one element of parameter 'ventCorrectionShort1d0mm' using raw values.
			/// </summary>
			/// <param name="vectorID">The id of the field which should be get.</param>
			/// <param name="ventCorrectionShort1d0mm">The raw value to set.</param>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 SetRawVentCorrectionShort1d0mm(UInt32 vectorID, UInt32 ventCorrectionShort1d0mm)
			{
				this.RequestBuilder.WriteRawVectorElement(41, 34, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionShort1d0mm);
				return this;
			}
			
			/// <summary>
			/// Creates a request to get all elements of parameter 'ventCorrectionShort1d3mm'.
			/// </summary>
			/// <returns>The own communication container.</returns>
			public virtual Communication_4_0 GetVentCorrectionShort1d3mm()
			{
				// Short1d3mm takes 36, paired with Long1d3mm at 37.
				this.RequestBuilder.ReadVector(41, 36, 7, 31, FapiParameterType.ProductInput);
				return this;
			}
		}
	}
}
