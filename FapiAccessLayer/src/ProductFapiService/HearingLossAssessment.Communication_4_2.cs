namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
    {
        public partial class Communication_4_2 : FapiCommunication
        {
            /// <summary>
            /// Set raw Longest Mold: moldLengthRicSClicmoldLong
            /// </summary>
            /// <param name="moldLengthRicSClicmoldLong">New value of Longest Mold</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawMoldLengthRicSClicmoldLong(System.Collections.Generic.IEnumerable<uint> moldLengthRicSClicmoldLong)
            {
                // Every vent-correction method in this class addresses its parameter as 41, id, 7.
                // This mold-length parameter uses 41, 49, 6 instead, so when a call is copied
                // between the two kinds, both the id and the third value must be changed. The raw
                // form hands each uint to WriteRawVector unchanged, with no NumberParameter. This
                // method neither checks nor copies the sequence, so how null, empty or over-long
                // input is handled is left to the builder.
                RequestBuilder.WriteRawVector(41, 49, 6, FapiParameterType.ProductInput, moldLengthRicSClicmoldLong);
                // Returning this is what allows calls to be chained. An override of this virtual
                // method should keep returning the same instance, or chained calls after it would
                // go elsewhere.
                return this;
            }

            /// <summary>
            /// Set raw Longest Mold: moldLengthRicSClicmoldLong with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="moldLengthRicSClicmoldLong">New value of Longest Mold</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawMoldLengthRicSClicmoldLong(uint vectorID, uint moldLengthRicSClicmoldLong)
            {
                // The element form puts vectorID and 31 between the address and the parameter
                // type, while the whole-vector write above takes neither of them. vectorID is not
                // range-checked here. As a uint it cannot be negative, but no upper bound is
                // tested before it is passed on.
                RequestBuilder.WriteRawVectorElement(41, 49, 6, vectorID, 31, FapiParameterType.ProductInput, moldLengthRicSClicmoldLong);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Click Sleeve (Closed): ventCorrectionClickSleeveClosed
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClickSleeveClosed()
            {
                // This only adds a read to RequestBuilder. The value read is not available from
                // this call, which returns the builder so further requests can be chained. The
                // address 41, 29, 7 must stay identical across all six methods for this parameter,
                // or reads and writes would address different parameters.
                RequestBuilder.ReadVector(41, 29, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Click Sleeve (Closed): ventCorrectionClickSleeveClosed with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClickSleeveClosed(uint vectorID)
            {
                // This uses the same address as the whole-vector read, with vectorID inserted
                // before 31. Keep that order when copying, because in the whole-vector read 31
                // follows the address directly.
                RequestBuilder.ReadVectorElement(41, 29, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Click Sleeve (Closed): ventCorrectionClickSleeveClosed
            /// </summary>
            /// <param name="ventCorrectionClickSleeveClosed">New value of Vent Correction Click Sleeve (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClickSleeveClosed(System.Collections.Generic.IEnumerable<double> ventCorrectionClickSleeveClosed)
            {
                // Each double is converted through a new NumberParameter built from the format
                // string "fix<7,2>". Every scaled vent-correction setter in this class passes that
                // same string. The element setter for this parameter must keep matching it, or the
                // two overloads would encode one parameter in two ways. Values outside what the
                // format can hold are not checked or clamped here.
                RequestBuilder.WriteVector(41, 29, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Click Sleeve (Closed): ventCorrectionClickSleeveClosed with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClickSleeveClosed">New value of Vent Correction Click Sleeve (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClickSleeveClosed(uint vectorID, double ventCorrectionClickSleeveClosed)
            {
                // The value parameter is double, so an integer argument such as 3 still compiles
                // and is converted as the number 3.0 through "fix<7,2>". A caller that already
                // holds an encoded word must use SetRawVentCorrectionClickSleeveClosed instead.
                // The argument order is address, vectorID, 31, type, format, value.
                RequestBuilder.WriteVectorElement(41, 29, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Click Sleeve (Closed): ventCorrectionClickSleeveClosed
            /// </summary>
            /// <param name="ventCorrectionClickSleeveClosed">New value of Vent Correction Click Sleeve (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClickSleeveClosed(System.Collections.Generic.IEnumerable<uint> ventCorrectionClickSleeveClosed)
            {
                // No format is passed, so these uints skip the "fix<7,2>" conversion that
                // SetVentCorrectionClickSleeveClosed applies. The scaled and raw setters are
                // therefore not interchangeable for the same number. As with the other vector
                // writes, the sequence is passed on without a check.
                RequestBuilder.WriteRawVector(41, 29, 7, FapiParameterType.ProductInput, ventCorrectionClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Click Sleeve (Closed): ventCorrectionClickSleeveClosed with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClickSleeveClosed">New value of Vent Correction Click Sleeve (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClickSleeveClosed(uint vectorID, uint ventCorrectionClickSleeveClosed)
            {
                // This is the raw counterpart of the scaled element setter. It uses the same
                // address, vectorID and 31, but passes no NumberParameter and takes the value as a
                // uint.
                RequestBuilder.WriteRawVectorElement(41, 29, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Click Sleeve (Open): ventCorrectionClickSleeveOpen
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClickSleeveOpen()
            {
                // The click-sleeve parameters sit at ids 28 (vented), 29 (closed) and 30 (open),
                // each under 41 and 7. Methods in this file are ordered by name, not by id, so
                // methods next to each other do not have consecutive ids. Check the id, not the
                // position, when editing.
                RequestBuilder.ReadVector(41, 30, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Click Sleeve (Open): ventCorrectionClickSleeveOpen with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClickSleeveOpen(uint vectorID)
            {
                // This must use the same id, 30, as the whole-vector read above, with vectorID
                // placed before 31.
                RequestBuilder.ReadVectorElement(41, 30, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Click Sleeve (Open): ventCorrectionClickSleeveOpen
            /// </summary>
            /// <param name="ventCorrectionClickSleeveOpen">New value of Vent Correction Click Sleeve (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClickSleeveOpen(System.Collections.Generic.IEnumerable<double> ventCorrectionClickSleeveOpen)
            {
                // This uses the same "fix<7,2>" format as the other scaled vent setters, so the
                // open and closed click-sleeve values are encoded alike.
                RequestBuilder.WriteVector(41, 30, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Click Sleeve (Open): ventCorrectionClickSleeveOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClickSleeveOpen">New value of Vent Correction Click Sleeve (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClickSleeveOpen(uint vectorID, double ventCorrectionClickSleeveOpen)
            {
                // The double value is converted with the same format as the whole-vector write for
                // id 30. Only the single element at vectorID is addressed.
                RequestBuilder.WriteVectorElement(41, 30, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Click Sleeve (Open): ventCorrectionClickSleeveOpen
            /// </summary>
            /// <param name="ventCorrectionClickSleeveOpen">New value of Vent Correction Click Sleeve (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClickSleeveOpen(System.Collections.Generic.IEnumerable<uint> ventCorrectionClickSleeveOpen)
            {
                // Raw write for id 30. The uints bypass the format conversion used by
                // SetVentCorrectionClickSleeveOpen.
                RequestBuilder.WriteRawVector(41, 30, 7, FapiParameterType.ProductInput, ventCorrectionClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Click Sleeve (Open): ventCorrectionClickSleeveOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClickSleeveOpen">New value of Vent Correction Click Sleeve (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClickSleeveOpen(uint vectorID, uint ventCorrectionClickSleeveOpen)
            {
                RequestBuilder.WriteRawVectorElement(41, 30, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Click Sleeve (Vented): ventCorrectionClickSleeveVented
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClickSleeveVented()
            {
                // Vented is id 28, one below closed. A method copied from the closed group must
                // have 29 changed to 28 in all six calls.
                RequestBuilder.ReadVector(41, 28, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Click Sleeve (Vented): ventCorrectionClickSleeveVented with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClickSleeveVented(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 28, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Click Sleeve (Vented): ventCorrectionClickSleeveVented
            /// </summary>
            /// <param name="ventCorrectionClickSleeveVented">New value of Vent Correction Click Sleeve (Vented)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClickSleeveVented(System.Collections.Generic.IEnumerable<double> ventCorrectionClickSleeveVented)
            {
                // Scaled write for id 28, using the shared "fix<7,2>" format.
                RequestBuilder.WriteVector(41, 28, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Click Sleeve (Vented): ventCorrectionClickSleeveVented with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClickSleeveVented">New value of Vent Correction Click Sleeve (Vented)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClickSleeveVented(uint vectorID, double ventCorrectionClickSleeveVented)
            {
                RequestBuilder.WriteVectorElement(41, 28, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Click Sleeve (Vented): ventCorrectionClickSleeveVented
            /// </summary>
            /// <param name="ventCorrectionClickSleeveVented">New value of Vent Correction Click Sleeve (Vented)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClickSleeveVented(System.Collections.Generic.IEnumerable<uint> ventCorrectionClickSleeveVented)
            {
                // Raw whole-vector write for id 28. No format is passed and the sequence is not
                // checked here.
                RequestBuilder.WriteRawVector(41, 28, 7, FapiParameterType.ProductInput, ventCorrectionClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Click Sleeve (Vented): ventCorrectionClickSleeveVented with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClickSleeveVented">New value of Vent Correction Click Sleeve (Vented)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClickSleeveVented(uint vectorID, uint ventCorrectionClickSleeveVented)
            {
                RequestBuilder.WriteRawVectorElement(41, 28, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Get Vent Correction (Closed): ventCorrectionClosed
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClosed()
            {
                // Vent Correction (Closed) is id 31. The number 31 also appears as the fourth
                // argument of every read and element call. Only the second argument is the id, so
                // a text search for 31 finds both uses, and a blind replace would change the wrong
                // one.
                RequestBuilder.ReadVector(41, 31, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction (Closed): ventCorrectionClosed with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionClosed(uint vectorID)
            {
                // Here 31 appears twice with different roles: once as the id (second argument) and
                // once after vectorID.
                RequestBuilder.ReadVectorElement(41, 31, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction (Closed): ventCorrectionClosed
            /// </summary>
            /// <param name="ventCorrectionClosed">New value of Vent Correction (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClosed(System.Collections.Generic.IEnumerable<double> ventCorrectionClosed)
            {
                // Scaled write for id 31, with the same format as every other scaled setter in
                // this class.
                RequestBuilder.WriteVector(41, 31, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClosed);
                return this;
            }

            /// <summary>
            /// Set Vent Correction (Closed): ventCorrectionClosed with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClosed">New value of Vent Correction (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionClosed(uint vectorID, double ventCorrectionClosed)
            {
                // The element form repeats 31 as both the id and the value after vectorID. Only
                // the second argument should change if this parameter is readdressed.
                RequestBuilder.WriteVectorElement(41, 31, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionClosed);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction (Closed): ventCorrectionClosed
            /// </summary>
            /// <param name="ventCorrectionClosed">New value of Vent Correction (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClosed(System.Collections.Generic.IEnumerable<uint> ventCorrectionClosed)
            {
                // Raw write for id 31. The uints reach the builder without the "fix<7,2>"
                // conversion.
                RequestBuilder.WriteRawVector(41, 31, 7, FapiParameterType.ProductInput, ventCorrectionClosed);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction (Closed): ventCorrectionClosed with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionClosed">New value of Vent Correction (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionClosed(uint vectorID, uint ventCorrectionClosed)
            {
                RequestBuilder.WriteRawVectorElement(41, 31, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionClosed);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Closed): ventCorrectionInstantFitClosed
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitClosed()
            {
                // The InstantFit parameters are ids 24 (open), 25 (semi-open), 26 (closed) and 27
                // (double), all under 41 and 7. Closed is 26 here, not the 31 used by plain Vent
                // Correction (Closed).
                RequestBuilder.ReadVector(41, 26, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Closed): ventCorrectionInstantFitClosed with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 26, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Closed): ventCorrectionInstantFitClosed
            /// </summary>
            /// <param name="ventCorrectionInstantFitClosed">New value of Vent Correction InstantFit (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitClosed(System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitClosed)
            {
                RequestBuilder.WriteVector(41, 26, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Closed): ventCorrectionInstantFitClosed with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitClosed">New value of Vent Correction InstantFit (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitClosed(uint vectorID, double ventCorrectionInstantFitClosed)
            {
                // This element setter shares the "fix<7,2>" format with
                // SetVentCorrectionInstantFitClosed's vector form.
                RequestBuilder.WriteVectorElement(41, 26, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Closed): ventCorrectionInstantFitClosed
            /// </summary>
            /// <param name="ventCorrectionInstantFitClosed">New value of Vent Correction InstantFit (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitClosed(System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitClosed)
            {
                RequestBuilder.WriteRawVector(41, 26, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Closed): ventCorrectionInstantFitClosed with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitClosed">New value of Vent Correction InstantFit (Closed)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitClosed(uint vectorID, uint ventCorrectionInstantFitClosed)
            {
                RequestBuilder.WriteRawVectorElement(41, 26, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Double): ventCorrectionInstantFitDouble
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitDouble()
            {
                // InstantFit (Double) is id 27. "Double" is part of the parameter name and is
                // unrelated to the C# double type used by the scaled setters.
                RequestBuilder.ReadVector(41, 27, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Double): ventCorrectionInstantFitDouble with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitDouble(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 27, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Double): ventCorrectionInstantFitDouble
            /// </summary>
            /// <param name="ventCorrectionInstantFitDouble">New value of Vent Correction InstantFit (Double)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitDouble(System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitDouble)
            {
                // Scaled write for id 27. Each element is a C# double converted through
                // "fix<7,2>".
                RequestBuilder.WriteVector(41, 27, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Double): ventCorrectionInstantFitDouble with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitDouble">New value of Vent Correction InstantFit (Double)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitDouble(uint vectorID, double ventCorrectionInstantFitDouble)
            {
                RequestBuilder.WriteVectorElement(41, 27, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Double): ventCorrectionInstantFitDouble
            /// </summary>
            /// <param name="ventCorrectionInstantFitDouble">New value of Vent Correction InstantFit (Double)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitDouble(System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitDouble)
            {
                // Raw write for id 27. It takes uints like every raw setter, despite "Double" in
                // the name.
                RequestBuilder.WriteRawVector(41, 27, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Double): ventCorrectionInstantFitDouble with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitDouble">New value of Vent Correction InstantFit (Double)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitDouble(uint vectorID, uint ventCorrectionInstantFitDouble)
            {
                RequestBuilder.WriteRawVectorElement(41, 27, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Open): ventCorrectionInstantFitOpen
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitOpen()
            {
                // InstantFit (Open) is id 24, the lowest id used in this file.
                RequestBuilder.ReadVector(41, 24, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Open): ventCorrectionInstantFitOpen with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 24, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Open): ventCorrectionInstantFitOpen
            /// </summary>
            /// <param name="ventCorrectionInstantFitOpen">New value of Vent Correction InstantFit (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitOpen(System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitOpen)
            {
                RequestBuilder.WriteVector(41, 24, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Open): ventCorrectionInstantFitOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitOpen">New value of Vent Correction InstantFit (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitOpen(uint vectorID, double ventCorrectionInstantFitOpen)
            {
                RequestBuilder.WriteVectorElement(41, 24, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Open): ventCorrectionInstantFitOpen
            /// </summary>
            /// <param name="ventCorrectionInstantFitOpen">New value of Vent Correction InstantFit (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitOpen(System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitOpen)
            {
                RequestBuilder.WriteRawVector(41, 24, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Open): ventCorrectionInstantFitOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitOpen">New value of Vent Correction InstantFit (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitOpen(uint vectorID, uint ventCorrectionInstantFitOpen)
            {
                RequestBuilder.WriteRawVectorElement(41, 24, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Semi-Open): ventCorrectionInstantFitSemiOpen
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitSemiOpen()
            {
                // InstantFit (Semi-Open) is id 25, between open (24) and closed (26).
                RequestBuilder.ReadVector(41, 25, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction InstantFit (Semi-Open): ventCorrectionInstantFitSemiOpen with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionInstantFitSemiOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 25, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Semi-Open): ventCorrectionInstantFitSemiOpen
            /// </summary>
            /// <param name="ventCorrectionInstantFitSemiOpen">New value of Vent Correction InstantFit (Semi-Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitSemiOpen(System.Collections.Generic.IEnumerable<double> ventCorrectionInstantFitSemiOpen)
            {
                RequestBuilder.WriteVector(41, 25, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Set Vent Correction InstantFit (Semi-Open): ventCorrectionInstantFitSemiOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitSemiOpen">New value of Vent Correction InstantFit (Semi-Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionInstantFitSemiOpen(uint vectorID, double ventCorrectionInstantFitSemiOpen)
            {
                RequestBuilder.WriteVectorElement(41, 25, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Semi-Open): ventCorrectionInstantFitSemiOpen
            /// </summary>
            /// <param name="ventCorrectionInstantFitSemiOpen">New value of Vent Correction InstantFit (Semi-Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitSemiOpen(System.Collections.Generic.IEnumerable<uint> ventCorrectionInstantFitSemiOpen)
            {
                RequestBuilder.WriteRawVector(41, 25, 7, FapiParameterType.ProductInput, ventCorrectionInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction InstantFit (Semi-Open): ventCorrectionInstantFitSemiOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionInstantFitSemiOpen">New value of Vent Correction InstantFit (Semi-Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionInstantFitSemiOpen(uint vectorID, uint ventCorrectionInstantFitSemiOpen)
            {
                RequestBuilder.WriteRawVectorElement(41, 25, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (0.8mm): ventCorrectionLong0d8mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong0d8mm()
            {
                // The Long variants use only odd ids: 33, 35, 37, 39, 41, 43 and 45 for 0.8, 1.0,
                // 1.3, 1.6, 2.0, 2.5 and 3.0 mm. The even ids between them are not used by any
                // method in this file, so adding a length means choosing its id deliberately
                // rather than counting on.
                RequestBuilder.ReadVector(41, 33, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (0.8mm): ventCorrectionLong0d8mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong0d8mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 33, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (0.8mm): ventCorrectionLong0d8mm
            /// </summary>
            /// <param name="ventCorrectionLong0d8mm">New value of Vent Correction Long (0.8mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong0d8mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong0d8mm)
            {
                // This uses the same scaled format as the other vent corrections. The "0d8mm" in
                // the name is part of the parameter name only and does not affect the encoding.
                RequestBuilder.WriteVector(41, 33, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong0d8mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (0.8mm): ventCorrectionLong0d8mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong0d8mm">New value of Vent Correction Long (0.8mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong0d8mm(uint vectorID, double ventCorrectionLong0d8mm)
            {
                RequestBuilder.WriteVectorElement(41, 33, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong0d8mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (0.8mm): ventCorrectionLong0d8mm
            /// </summary>
            /// <param name="ventCorrectionLong0d8mm">New value of Vent Correction Long (0.8mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong0d8mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong0d8mm)
            {
                RequestBuilder.WriteRawVector(41, 33, 7, FapiParameterType.ProductInput, ventCorrectionLong0d8mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (0.8mm): ventCorrectionLong0d8mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong0d8mm">New value of Vent Correction Long (0.8mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong0d8mm(uint vectorID, uint ventCorrectionLong0d8mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 33, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong0d8mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (1.0mm): ventCorrectionLong1d0mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong1d0mm()
            {
                // Long (1.0mm) is id 35, two above the 0.8 mm entry.
                RequestBuilder.ReadVector(41, 35, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (1.0mm): ventCorrectionLong1d0mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong1d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 35, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (1.0mm): ventCorrectionLong1d0mm
            /// </summary>
            /// <param name="ventCorrectionLong1d0mm">New value of Vent Correction Long (1.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong1d0mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong1d0mm)
            {
                RequestBuilder.WriteVector(41, 35, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d0mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (1.0mm): ventCorrectionLong1d0mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong1d0mm">New value of Vent Correction Long (1.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong1d0mm(uint vectorID, double ventCorrectionLong1d0mm)
            {
                RequestBuilder.WriteVectorElement(41, 35, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d0mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (1.0mm): ventCorrectionLong1d0mm
            /// </summary>
            /// <param name="ventCorrectionLong1d0mm">New value of Vent Correction Long (1.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong1d0mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong1d0mm)
            {
                RequestBuilder.WriteRawVector(41, 35, 7, FapiParameterType.ProductInput, ventCorrectionLong1d0mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (1.0mm): ventCorrectionLong1d0mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong1d0mm">New value of Vent Correction Long (1.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong1d0mm(uint vectorID, uint ventCorrectionLong1d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 35, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong1d0mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (1.3mm): ventCorrectionLong1d3mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong1d3mm()
            {
                // Long (1.3mm) is id 37.
                RequestBuilder.ReadVector(41, 37, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (1.3mm): ventCorrectionLong1d3mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong1d3mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 37, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (1.3mm): ventCorrectionLong1d3mm
            /// </summary>
            /// <param name="ventCorrectionLong1d3mm">New value of Vent Correction Long (1.3mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong1d3mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong1d3mm)
            {
                RequestBuilder.WriteVector(41, 37, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d3mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (1.3mm): ventCorrectionLong1d3mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong1d3mm">New value of Vent Correction Long (1.3mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong1d3mm(uint vectorID, double ventCorrectionLong1d3mm)
            {
                RequestBuilder.WriteVectorElement(41, 37, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d3mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (1.3mm): ventCorrectionLong1d3mm
            /// </summary>
            /// <param name="ventCorrectionLong1d3mm">New value of Vent Correction Long (1.3mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong1d3mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong1d3mm)
            {
                RequestBuilder.WriteRawVector(41, 37, 7, FapiParameterType.ProductInput, ventCorrectionLong1d3mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (1.3mm): ventCorrectionLong1d3mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong1d3mm">New value of Vent Correction Long (1.3mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong1d3mm(uint vectorID, uint ventCorrectionLong1d3mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 37, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong1d3mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (1.6mm): ventCorrectionLong1d6mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong1d6mm()
            {
                // Long (1.6mm) is id 39.
                RequestBuilder.ReadVector(41, 39, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (1.6mm): ventCorrectionLong1d6mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong1d6mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 39, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (1.6mm): ventCorrectionLong1d6mm
            /// </summary>
            /// <param name="ventCorrectionLong1d6mm">New value of Vent Correction Long (1.6mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong1d6mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong1d6mm)
            {
                RequestBuilder.WriteVector(41, 39, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d6mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (1.6mm): ventCorrectionLong1d6mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong1d6mm">New value of Vent Correction Long (1.6mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong1d6mm(uint vectorID, double ventCorrectionLong1d6mm)
            {
                RequestBuilder.WriteVectorElement(41, 39, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong1d6mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (1.6mm): ventCorrectionLong1d6mm
            /// </summary>
            /// <param name="ventCorrectionLong1d6mm">New value of Vent Correction Long (1.6mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong1d6mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong1d6mm)
            {
                RequestBuilder.WriteRawVector(41, 39, 7, FapiParameterType.ProductInput, ventCorrectionLong1d6mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (1.6mm): ventCorrectionLong1d6mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong1d6mm">New value of Vent Correction Long (1.6mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong1d6mm(uint vectorID, uint ventCorrectionLong1d6mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 39, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong1d6mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (2.0mm): ventCorrectionLong2d0mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong2d0mm()
            {
                // Here the id is 41, the same number as the first argument of every call in this
                // class. Only the second position selects this parameter, so a find-and-replace of
                // 41 would also alter the first value everywhere.
                RequestBuilder.ReadVector(41, 41, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (2.0mm): ventCorrectionLong2d0mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong2d0mm(uint vectorID)
            {
                // Both the first and second arguments are 41 here. vectorID still goes fourth,
                // before 31.
                RequestBuilder.ReadVectorElement(41, 41, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (2.0mm): ventCorrectionLong2d0mm
            /// </summary>
            /// <param name="ventCorrectionLong2d0mm">New value of Vent Correction Long (2.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong2d0mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong2d0mm)
            {
                // Scaled write for id 41. The first 41 is the same group value used by all
                // methods, not a second copy of the id.
                RequestBuilder.WriteVector(41, 41, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d0mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (2.0mm): ventCorrectionLong2d0mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong2d0mm">New value of Vent Correction Long (2.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong2d0mm(uint vectorID, double ventCorrectionLong2d0mm)
            {
                RequestBuilder.WriteVectorElement(41, 41, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d0mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (2.0mm): ventCorrectionLong2d0mm
            /// </summary>
            /// <param name="ventCorrectionLong2d0mm">New value of Vent Correction Long (2.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong2d0mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong2d0mm)
            {
                RequestBuilder.WriteRawVector(41, 41, 7, FapiParameterType.ProductInput, ventCorrectionLong2d0mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (2.0mm): ventCorrectionLong2d0mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong2d0mm">New value of Vent Correction Long (2.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong2d0mm(uint vectorID, uint ventCorrectionLong2d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 41, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong2d0mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (2.5mm): ventCorrectionLong2d5mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong2d5mm()
            {
                // Long (2.5mm) is id 43.
                RequestBuilder.ReadVector(41, 43, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (2.5mm): ventCorrectionLong2d5mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong2d5mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 43, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (2.5mm): ventCorrectionLong2d5mm
            /// </summary>
            /// <param name="ventCorrectionLong2d5mm">New value of Vent Correction Long (2.5mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong2d5mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong2d5mm)
            {
                RequestBuilder.WriteVector(41, 43, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d5mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (2.5mm): ventCorrectionLong2d5mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong2d5mm">New value of Vent Correction Long (2.5mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong2d5mm(uint vectorID, double ventCorrectionLong2d5mm)
            {
                RequestBuilder.WriteVectorElement(41, 43, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong2d5mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (2.5mm): ventCorrectionLong2d5mm
            /// </summary>
            /// <param name="ventCorrectionLong2d5mm">New value of Vent Correction Long (2.5mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong2d5mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong2d5mm)
            {
                RequestBuilder.WriteRawVector(41, 43, 7, FapiParameterType.ProductInput, ventCorrectionLong2d5mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (2.5mm): ventCorrectionLong2d5mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong2d5mm">New value of Vent Correction Long (2.5mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong2d5mm(uint vectorID, uint ventCorrectionLong2d5mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 43, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong2d5mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (3.0mm): ventCorrectionLong3d0mm
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong3d0mm()
            {
                // Long (3.0mm) is id 45, the highest of the Long series.
                RequestBuilder.ReadVector(41, 45, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction Long (3.0mm): ventCorrectionLong3d0mm with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionLong3d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41, 45, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (3.0mm): ventCorrectionLong3d0mm
            /// </summary>
            /// <param name="ventCorrectionLong3d0mm">New value of Vent Correction Long (3.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong3d0mm(System.Collections.Generic.IEnumerable<double> ventCorrectionLong3d0mm)
            {
                RequestBuilder.WriteVector(41, 45, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong3d0mm);
                return this;
            }

            /// <summary>
            /// Set Vent Correction Long (3.0mm): ventCorrectionLong3d0mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong3d0mm">New value of Vent Correction Long (3.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionLong3d0mm(uint vectorID, double ventCorrectionLong3d0mm)
            {
                RequestBuilder.WriteVectorElement(41, 45, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionLong3d0mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (3.0mm): ventCorrectionLong3d0mm
            /// </summary>
            /// <param name="ventCorrectionLong3d0mm">New value of Vent Correction Long (3.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong3d0mm(System.Collections.Generic.IEnumerable<uint> ventCorrectionLong3d0mm)
            {
                RequestBuilder.WriteRawVector(41, 45, 7, FapiParameterType.ProductInput, ventCorrectionLong3d0mm);
                return this;
            }

            /// <summary>
            /// Set raw Vent Correction Long (3.0mm): ventCorrectionLong3d0mm with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionLong3d0mm">New value of Vent Correction Long (3.0mm)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetRawVentCorrectionLong3d0mm(uint vectorID, uint ventCorrectionLong3d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41, 45, 7, vectorID, 31, FapiParameterType.ProductInput, ventCorrectionLong3d0mm);
                return this;
            }

            /// <summary>
            /// Get Vent Correction (Open): ventCorrectionOpen
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionOpen()
            {
                // Vent Correction (Open) is id 46, while the closed variant is id 31. Unlike the
                // click-sleeve and InstantFit groups, these two are far apart in id.
                RequestBuilder.ReadVector(41, 46, 7, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Get Vent Correction (Open): ventCorrectionOpen with specified vector index
            /// </summary>
            public virtual Communication_4_2 GetVentCorrectionOpen(uint vectorID)
            {
                // This uses the same address, 41, 46, 7, as the whole-vector read, with vectorID
                // before 31.
                RequestBuilder.ReadVectorElement(41, 46, 7, vectorID, 31, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set Vent Correction (Open): ventCorrectionOpen
            /// </summary>
            /// <param name="ventCorrectionOpen">New value of Vent Correction (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionOpen(System.Collections.Generic.IEnumerable<double> ventCorrectionOpen)
            {
                // Scaled write for id 46 with the shared "fix<7,2>" format. The sequence is passed
                // on unchecked and uncopied.
                RequestBuilder.WriteVector(41, 46, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionOpen);
                return this;
            }

            /// <summary>
            /// Set Vent Correction (Open): ventCorrectionOpen with specified vector index
            /// </summary>
            /// <param name="vectorID">Vector index</param>
            /// <param name="ventCorrectionOpen">New value of Vent Correction (Open)</param>
            /// <returns>Returns itself (fluent interface)</returns>
            public virtual Communication_4_2 SetVentCorrectionOpen(uint vectorID, double ventCorrectionOpen)
            {
                // The double value goes through the same format as the vector overload. An integer
                // literal here is converted as a number, not passed as a raw word.
                RequestBuilder.WriteVectorElement(41, 46, 7, vectorID, 31, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionOpen);
                return this;
            }
        }
    }
}
