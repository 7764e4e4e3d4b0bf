namespace FapiAccessLayer.ProductFapiService 
{
	public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment 
	{
		/// <summary>Version 4.3</summary>
		public new partial class Communication_4_3 : FapiCommunication
		{
		
			/// <summary>Sets values for variable moldLengthRicPClicmoldLong, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawMoldLengthRicPClicmoldLong(global::System.Collections.Generic.IEnumerable<uint> moldLengthRicPClicmoldLong)
			{
				// Only this raw whole-vector setter exists here for moldLengthRicPClicmoldLong,
				// and it uses 51 as its second argument where the RicS mold-length methods use 49.
				// A copy of a RicS method is therefore not a valid way to add a reader or a scaled
				// writer for the RicP variable; the 51 has to be carried over.
				RequestBuilder.WriteRawVector(41, 51, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, moldLengthRicPClicmoldLong);
			
				// Every method in this class returns the same instance, so reads and writes can be
				// chained and are queued in the order they are called. Nothing is sent to the
				// device until the request is transmitted elsewhere, so several calls can be made
				// before a single transmission.
				return this;
			}
			
			
			/// <summary>Sets value for variable  element moldLengthRicPClicmoldLong, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthRicPClicmoldLong(uint vectorID, uint moldLengthRicPClicmoldLong)
			{
				// The element overloads pass the caller's vectorID plus a fixed 31 that the
				// whole-vector writes do not pass. The vectorID is forwarded unchecked, so any
				// range check on it is left to RequestBuilder.
				RequestBuilder.WriteRawVectorElement(41, 51, 6, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, moldLengthRicPClicmoldLong);
			
				return this;
			}
			
		
			/// <summary>Registers the variable moldLengthRicSClicmoldLong to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthRicSClicmoldLong()
			{
				// Every read in this class passes 31 as its fourth argument, whether it reads the
				// whole vector or one element. Keep it identical to the 31 used by the element
				// writes of the same variable.
				RequestBuilder.ReadVector(41, 49, 6, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable moldLengthRicSClicmoldLong to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetMoldLengthRicSClicmoldLong(uint vectorID)
			{
				// This is the element form of the read above. The same first three arguments (41,
				// 49, 6) must stay in step with every other method for moldLengthRicSClicmoldLong,
				// or the read would target a different variable than the writes.
				RequestBuilder.ReadVectorElement(41, 49, 6, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable moldLengthRicSClicmoldLong, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetMoldLengthRicSClicmoldLong(global::System.Collections.Generic.IEnumerable<double> moldLengthRicSClicmoldLong)
			{
				// The scaled setter hands doubles to RequestBuilder together with a "ufix<6,2>"
				// NumberParameter, so encoding is done there and not by the caller. The format
				// string must match the one in the element setter below. The 6 inside it matches
				// the third argument used for this variable. A new NumberParameter is built on
				// every call, so repeated calls share no format state.
				RequestBuilder.WriteVector(41, 49, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicSClicmoldLong);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element moldLengthRicSClicmoldLong, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetMoldLengthRicSClicmoldLong(uint vectorID, double moldLengthRicSClicmoldLong)
			{
				// The same "ufix<6,2>" format as the whole-vector setter. If one of the two format
				// strings changes without the other, single-element and whole-vector writes of
				// this variable would be encoded differently.
				RequestBuilder.WriteVectorElement(41, 49, 6, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("ufix<6,2>"), moldLengthRicSClicmoldLong);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable moldLengthRicSClicmoldLong, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawMoldLengthRicSClicmoldLong(global::System.Collections.Generic.IEnumerable<uint> moldLengthRicSClicmoldLong)
			{
				// The raw setter skips NumberParameter entirely, so the uint values are queued as
				// given. Callers must pass values already in device encoding, not the doubles that
				// the scaled setter accepts.
				RequestBuilder.WriteRawVector(41, 49, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, moldLengthRicSClicmoldLong);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element moldLengthRicSClicmoldLong, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawMoldLengthRicSClicmoldLong(uint vectorID, uint moldLengthRicSClicmoldLong)
			{
				// This is the raw element write. As with the raw vector write, no format is
				// applied, so the uint must already be encoded. It shares 41, 49, 6 and 31 with
				// the other methods for this variable.
				RequestBuilder.WriteRawVectorElement(41, 49, 6, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, moldLengthRicSClicmoldLong);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionClickSleeveClosed to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClickSleeveClosed()
			{
				// From here on every vent-correction variable uses 7 as its third argument and
				// "fix<7,2>" as its scaled format, unlike the 6 and "ufix<6,2>" used for the mold
				// length. The second argument is the only value that tells the vent-correction
				// variables apart. Closed sleeve uses 29, although it is listed before Open (30)
				// and Vented (28). The numbers do not follow the order of the names, so a copied
				// block must have its second argument rechecked.
				RequestBuilder.ReadVector(41, 29, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionClickSleeveClosed to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClickSleeveClosed(uint vectorID)
			{
				// This is the element read for ventCorrectionClickSleeveClosed. It uses the same
				// 29 as the whole-vector read; only vectorID selects the element.
				RequestBuilder.ReadVectorElement(41, 29, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionClickSleeveClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionClickSleeveClosed(global::System.Collections.Generic.IEnumerable<double> ventCorrectionClickSleeveClosed)
			{
				// The scaled write uses "fix<7,2>". This format string carries no "u" prefix,
				// unlike the mold-length format. The doubles are passed through to RequestBuilder
				// for encoding.
				RequestBuilder.WriteVector(41, 29, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveClosed);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClickSleeveClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionClickSleeveClosed(uint vectorID, double ventCorrectionClickSleeveClosed)
			{
				// The element write must keep the same format string as the whole-vector write
				// above, so that both paths encode this variable the same way.
				RequestBuilder.WriteVectorElement(41, 29, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveClosed);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionClickSleeveClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionClickSleeveClosed(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionClickSleeveClosed)
			{
				// This raw write takes uints as already-encoded values, with no format applied. A
				// value meant for the scaled setter must not be passed here unconverted.
				RequestBuilder.WriteRawVector(41, 29, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClickSleeveClosed);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClickSleeveClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionClickSleeveClosed(uint vectorID, uint ventCorrectionClickSleeveClosed)
			{
				// This raw element write uses the same 41, 29, 7 and 31 as the scaled element
				// write. Only the NumberParameter is left out.
				RequestBuilder.WriteRawVectorElement(41, 29, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClickSleeveClosed);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionClickSleeveOpen to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClickSleeveOpen()
			{
				// ventCorrectionClickSleeveOpen is identified by 30. The remaining arguments are
				// the same as for the other Click sleeve variables.
				RequestBuilder.ReadVector(41, 30, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionClickSleeveOpen to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClickSleeveOpen(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 30, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionClickSleeveOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionClickSleeveOpen(global::System.Collections.Generic.IEnumerable<double> ventCorrectionClickSleeveOpen)
			{
				// This is the scaled write for the Open sleeve variable, using the shared
				// "fix<7,2>" format.
				RequestBuilder.WriteVector(41, 30, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveOpen);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClickSleeveOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionClickSleeveOpen(uint vectorID, double ventCorrectionClickSleeveOpen)
			{
				RequestBuilder.WriteVectorElement(41, 30, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveOpen);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionClickSleeveOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionClickSleeveOpen(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionClickSleeveOpen)
			{
				// This raw write for the Open sleeve queues the uints unchanged.
				RequestBuilder.WriteRawVector(41, 30, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClickSleeveOpen);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClickSleeveOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionClickSleeveOpen(uint vectorID, uint ventCorrectionClickSleeveOpen)
			{
				RequestBuilder.WriteRawVectorElement(41, 30, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClickSleeveOpen);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionClickSleeveVented to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClickSleeveVented()
			{
				// ventCorrectionClickSleeveVented is identified by 28, the lowest of the three
				// Click sleeve numbers even though it is declared last.
				RequestBuilder.ReadVector(41, 28, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionClickSleeveVented to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClickSleeveVented(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 28, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionClickSleeveVented, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionClickSleeveVented(global::System.Collections.Generic.IEnumerable<double> ventCorrectionClickSleeveVented)
			{
				// This is the scaled write for the Vented sleeve, using the "fix<7,2>" format in
				// common with the other vent corrections.
				RequestBuilder.WriteVector(41, 28, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveVented);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClickSleeveVented, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionClickSleeveVented(uint vectorID, double ventCorrectionClickSleeveVented)
			{
				RequestBuilder.WriteVectorElement(41, 28, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveVented);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionClickSleeveVented, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionClickSleeveVented(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionClickSleeveVented)
			{
				// This raw write for the Vented sleeve applies no encoding.
				RequestBuilder.WriteRawVector(41, 28, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClickSleeveVented);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClickSleeveVented, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionClickSleeveVented(uint vectorID, uint ventCorrectionClickSleeveVented)
			{
				RequestBuilder.WriteRawVectorElement(41, 28, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClickSleeveVented);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionClosed to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClosed()
			{
				// ventCorrectionClosed is identified by 31 as its second argument. Here 31 appears
				// both as the variable number and as the fixed fourth argument; these are two
				// separate positions, and changing one must not change the other.
				RequestBuilder.ReadVector(41, 31, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionClosed to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionClosed(uint vectorID)
			{
				// In this element read, the first 31 selects the variable and the second 31 is the
				// same fixed value that every read passes.
				RequestBuilder.ReadVectorElement(41, 31, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionClosed(global::System.Collections.Generic.IEnumerable<double> ventCorrectionClosed)
			{
				// This is the scaled write for ventCorrectionClosed, using the "fix<7,2>" format.
				RequestBuilder.WriteVector(41, 31, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClosed);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionClosed(uint vectorID, double ventCorrectionClosed)
			{
				// This element write carries 31 twice, once in the variable position and once in
				// the fixed position after vectorID.
				RequestBuilder.WriteVectorElement(41, 31, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClosed);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionClosed(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionClosed)
			{
				// This raw write for ventCorrectionClosed queues the uints unchanged.
				RequestBuilder.WriteRawVector(41, 31, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClosed);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionClosed(uint vectorID, uint ventCorrectionClosed)
			{
				RequestBuilder.WriteRawVectorElement(41, 31, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionClosed);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionInstantFitClosed to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitClosed()
			{
				// The InstantFit variables use 24 to 27: Open 24, SemiOpen 25, Closed 26, Double
				// 27. They are declared here in a different order from those numbers.
				RequestBuilder.ReadVector(41, 26, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionInstantFitClosed to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitClosed(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 26, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionInstantFitClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionInstantFitClosed(global::System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitClosed)
			{
				// This is the scaled write for InstantFitClosed, using the shared vent-correction
				// format.
				RequestBuilder.WriteVector(41, 26, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitClosed);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionInstantFitClosed(uint vectorID, double ventCorrectionInstantFitClosed)
			{
				RequestBuilder.WriteVectorElement(41, 26, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitClosed);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionInstantFitClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionInstantFitClosed(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitClosed)
			{
				// This raw write for InstantFitClosed queues pre-encoded values as given.
				RequestBuilder.WriteRawVector(41, 26, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitClosed);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitClosed, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionInstantFitClosed(uint vectorID, uint ventCorrectionInstantFitClosed)
			{
				RequestBuilder.WriteRawVectorElement(41, 26, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitClosed);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionInstantFitDouble to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitDouble()
			{
				// ventCorrectionInstantFitDouble is identified by 27. "Double" is part of the
				// variable's name; the uint and double overloads below are unaffected by it.
				RequestBuilder.ReadVector(41, 27, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionInstantFitDouble to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitDouble(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 27, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionInstantFitDouble, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionInstantFitDouble(global::System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitDouble)
			{
				// This is the scaled write for InstantFitDouble, using the "fix<7,2>" format.
				RequestBuilder.WriteVector(41, 27, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitDouble);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitDouble, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionInstantFitDouble(uint vectorID, double ventCorrectionInstantFitDouble)
			{
				RequestBuilder.WriteVectorElement(41, 27, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitDouble);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionInstantFitDouble, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionInstantFitDouble(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitDouble)
			{
				// This raw write for InstantFitDouble takes uints in device encoding.
				RequestBuilder.WriteRawVector(41, 27, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitDouble);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitDouble, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionInstantFitDouble(uint vectorID, uint ventCorrectionInstantFitDouble)
			{
				RequestBuilder.WriteRawVectorElement(41, 27, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitDouble);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionInstantFitOpen to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitOpen()
			{
				// ventCorrectionInstantFitOpen is identified by 24, the lowest number in the
				// InstantFit group.
				RequestBuilder.ReadVector(41, 24, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionInstantFitOpen to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitOpen(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 24, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionInstantFitOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionInstantFitOpen(global::System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitOpen)
			{
				// This is the scaled write for InstantFitOpen, using the shared format.
				RequestBuilder.WriteVector(41, 24, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitOpen);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionInstantFitOpen(uint vectorID, double ventCorrectionInstantFitOpen)
			{
				RequestBuilder.WriteVectorElement(41, 24, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitOpen);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionInstantFitOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionInstantFitOpen(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitOpen)
			{
				// This raw write for InstantFitOpen applies no encoding.
				RequestBuilder.WriteRawVector(41, 24, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitOpen);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionInstantFitOpen(uint vectorID, uint ventCorrectionInstantFitOpen)
			{
				RequestBuilder.WriteRawVectorElement(41, 24, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitOpen);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionInstantFitSemiOpen to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitSemiOpen()
			{
				// ventCorrectionInstantFitSemiOpen is identified by 25.
				RequestBuilder.ReadVector(41, 25, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionInstantFitSemiOpen to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionInstantFitSemiOpen(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 25, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionInstantFitSemiOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionInstantFitSemiOpen(global::System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitSemiOpen)
			{
				// This is the scaled write for InstantFitSemiOpen, using the shared format.
				RequestBuilder.WriteVector(41, 25, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitSemiOpen);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitSemiOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionInstantFitSemiOpen(uint vectorID, double ventCorrectionInstantFitSemiOpen)
			{
				RequestBuilder.WriteVectorElement(41, 25, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitSemiOpen);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionInstantFitSemiOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionInstantFitSemiOpen(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitSemiOpen)
			{
				// This raw write for InstantFitSemiOpen queues the uints unchanged.
				RequestBuilder.WriteRawVector(41, 25, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitSemiOpen);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionInstantFitSemiOpen, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionInstantFitSemiOpen(uint vectorID, uint ventCorrectionInstantFitSemiOpen)
			{
				RequestBuilder.WriteRawVectorElement(41, 25, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionInstantFitSemiOpen);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong0d8mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong0d8mm()
			{
				// The Long variables use odd second arguments only: 33, 35, 37, 39, 41, 43 and 45,
				// in the same order as the lengths in their names. The even numbers between them
				// are not used by any method shown here, so a new Long variable cannot be numbered
				// by simply counting up by one.
				RequestBuilder.ReadVector(41, 33, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong0d8mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong0d8mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 33, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong0d8mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong0d8mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong0d8mm)
			{
				// This is the scaled write for Long0d8mm, using the shared "fix<7,2>" format.
				RequestBuilder.WriteVector(41, 33, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong0d8mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong0d8mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong0d8mm(uint vectorID, double ventCorrectionLong0d8mm)
			{
				RequestBuilder.WriteVectorElement(41, 33, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong0d8mm);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionLong0d8mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionLong0d8mm(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionLong0d8mm)
			{
				// This raw write for Long0d8mm takes already-encoded uints.
				RequestBuilder.WriteRawVector(41, 33, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong0d8mm);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong0d8mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong0d8mm(uint vectorID, uint ventCorrectionLong0d8mm)
			{
				RequestBuilder.WriteRawVectorElement(41, 33, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong0d8mm);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong1d0mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong1d0mm()
			{
				// Long1d0mm is identified by 35, the next odd number after 33.
				RequestBuilder.ReadVector(41, 35, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong1d0mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong1d0mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 35, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong1d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong1d0mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong1d0mm)
			{
				// This is the scaled write for Long1d0mm.
				RequestBuilder.WriteVector(41, 35, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d0mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong1d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong1d0mm(uint vectorID, double ventCorrectionLong1d0mm)
			{
				RequestBuilder.WriteVectorElement(41, 35, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d0mm);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionLong1d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionLong1d0mm(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionLong1d0mm)
			{
				// This raw write for Long1d0mm applies no encoding.
				RequestBuilder.WriteRawVector(41, 35, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong1d0mm);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong1d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong1d0mm(uint vectorID, uint ventCorrectionLong1d0mm)
			{
				RequestBuilder.WriteRawVectorElement(41, 35, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong1d0mm);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong1d3mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong1d3mm()
			{
				// Long1d3mm is identified by 37.
				RequestBuilder.ReadVector(41, 37, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong1d3mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong1d3mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 37, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong1d3mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong1d3mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong1d3mm)
			{
				// This is the scaled write for Long1d3mm, using the shared format.
				RequestBuilder.WriteVector(41, 37, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d3mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong1d3mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong1d3mm(uint vectorID, double ventCorrectionLong1d3mm)
			{
				RequestBuilder.WriteVectorElement(41, 37, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d3mm);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionLong1d3mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionLong1d3mm(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionLong1d3mm)
			{
				// This raw write for Long1d3mm queues the uints unchanged.
				RequestBuilder.WriteRawVector(41, 37, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong1d3mm);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong1d3mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong1d3mm(uint vectorID, uint ventCorrectionLong1d3mm)
			{
				RequestBuilder.WriteRawVectorElement(41, 37, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong1d3mm);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong1d6mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong1d6mm()
			{
				// Long1d6mm is identified by 39.
				RequestBuilder.ReadVector(41, 39, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong1d6mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong1d6mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 39, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong1d6mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong1d6mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong1d6mm)
			{
				// This is the scaled write for Long1d6mm.
				RequestBuilder.WriteVector(41, 39, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d6mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong1d6mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong1d6mm(uint vectorID, double ventCorrectionLong1d6mm)
			{
				RequestBuilder.WriteVectorElement(41, 39, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d6mm);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionLong1d6mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionLong1d6mm(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionLong1d6mm)
			{
				// This raw write for Long1d6mm takes pre-encoded values.
				RequestBuilder.WriteRawVector(41, 39, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong1d6mm);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong1d6mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong1d6mm(uint vectorID, uint ventCorrectionLong1d6mm)
			{
				RequestBuilder.WriteRawVectorElement(41, 39, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong1d6mm);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong2d0mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong2d0mm()
			{
				// Long2d0mm is identified by 41, which is also the fixed first argument of every
				// call. The two positions are unrelated, so a search for 41 finds both.
				RequestBuilder.ReadVector(41, 41, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong2d0mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong2d0mm(uint vectorID)
			{
				// In this element read, 41 appears in both the first and the second position, and
				// only the second one selects Long2d0mm.
				RequestBuilder.ReadVectorElement(41, 41, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong2d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong2d0mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong2d0mm)
			{
				// This is the scaled write for Long2d0mm, using the "fix<7,2>" format.
				RequestBuilder.WriteVector(41, 41, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d0mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong2d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong2d0mm(uint vectorID, double ventCorrectionLong2d0mm)
			{
				RequestBuilder.WriteVectorElement(41, 41, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d0mm);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionLong2d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionLong2d0mm(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionLong2d0mm)
			{
				// In this raw write for Long2d0mm, the first two arguments are both 41.
				RequestBuilder.WriteRawVector(41, 41, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong2d0mm);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong2d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong2d0mm(uint vectorID, uint ventCorrectionLong2d0mm)
			{
				RequestBuilder.WriteRawVectorElement(41, 41, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong2d0mm);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong2d5mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong2d5mm()
			{
				// Long2d5mm is identified by 43.
				RequestBuilder.ReadVector(41, 43, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong2d5mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong2d5mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 43, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong2d5mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong2d5mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong2d5mm)
			{
				// This is the scaled write for Long2d5mm.
				RequestBuilder.WriteVector(41, 43, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d5mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong2d5mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong2d5mm(uint vectorID, double ventCorrectionLong2d5mm)
			{
				RequestBuilder.WriteVectorElement(41, 43, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d5mm);
				
				return this;
			}
			
			
			/// <summary>Sets values for variable ventCorrectionLong2d5mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetRawVentCorrectionLong2d5mm(global::System.Collections.Generic.IEnumerable<uint> ventCorrectionLong2d5mm)
			{
				// This raw write for Long2d5mm applies no encoding.
				RequestBuilder.WriteRawVector(41, 43, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong2d5mm);
			
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong2d5mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong2d5mm(uint vectorID, uint ventCorrectionLong2d5mm)
			{
				RequestBuilder.WriteRawVectorElement(41, 43, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, ventCorrectionLong2d5mm);
			
				return this;
			}
			
		
			/// <summary>Registers the variable ventCorrectionLong3d0mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong3d0mm()
			{
				// Long3d0mm is identified by 45, the highest second argument among the vent
				// corrections.
				RequestBuilder.ReadVector(41, 45, 7, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Registers the variable ventCorrectionLong3d0mm to be read.</summary>

			public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionLong3d0mm(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(41, 45, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>Sets values for variable ventCorrectionLong3d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3  SetVentCorrectionLong3d0mm(global::System.Collections.Generic.IEnumerable<double> ventCorrectionLong3d0mm)
			{
				// This is the scaled write for Long3d0mm, using the shared format.
				RequestBuilder.WriteVector(41, 45, 7, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong3d0mm);
				
				return this;
			}
			
			
			/// <summary>Sets value for variable  element ventCorrectionLong3d0mm, but not yet transmits. </summary>

			public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionLong3d0mm(uint vectorID, double ventCorrectionLong3d0mm)
			{
				// This scaled element write is the last method of the class, and it shares 41, 45,
				// 7 and 31 with the Long3d0mm reads.
				RequestBuilder.WriteVectorElement(41, 45, 7, vectorID, 31, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong3d0mm);
				
				return this;
			}
			
		}
	}
}
