/*
 * Builds read and write requests for vector-valued product-input items of the hearing loss
 * assessment. Each item is addressed by the shared value 41u, a per-item number and a width value
 * (7u or 8u). For most items six operations appear: read the whole vector, read one element, write
 * a vector or one element of doubles, and raw forms that write uint values. Every method only
 * passes its arguments to RequestBuilder and returns this, so calls chain and the builder is the
 * only state they touch. The double writes attach a NumberParameter whose "fix<7,2>" or "fix<8,2>"
 * text agrees with the 7u or 8u width of its group.
 */
using System.Collections.Generic;
namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
    {
        public partial class Communication_4_3 : FapiCommunication
        {
            /// <summary>
            /// Raw whole-vector write for item 45u. The values are uint and no NumberParameter is
            /// passed, so no conversion from double happens in this method and the caller supplies
            /// values already in the form RequestBuilder should send.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong3d0mm(IEnumerable<uint> ventCorrectionLong3d0mm)
            {
                // Whole-vector writes pass no 31u, unlike reads and element writes. The enumerable
                // is handed over as given; this method does not check it for null, emptiness or
                // length.
                RequestBuilder.WriteRawVector(41u, 45u, 7u, FapiParameterType.ProductInput, ventCorrectionLong3d0mm);
                return this;
            }
            /// <summary>
            /// Single-element raw write. vectorID is passed straight through to
            /// WriteRawVectorElement with no range check here, so any uint value reaches the
            /// builder.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionLong3d0mm(uint vectorID, uint ventCorrectionLong3d0mm)
            {
                // The 41u, 45u, 7u triple must stay identical to the one in the whole-vector
                // overload above. If one overload changed alone, the element form and the vector
                // form would address different items.
                RequestBuilder.WriteRawVectorElement(41u, 45u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionLong3d0mm);
                return this;
            }
            /// <summary>
            /// Reads the whole VentCorrectionOpen vector. Like every getter in this class it
            /// returns this rather than a value, so the read result cannot be taken from this
            /// call's return.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionOpen()
            {
                // Item 46u with width 7u. The 31u here is the same value the element overloads
                // pass after vectorID, while whole-vector writes omit it.
                RequestBuilder.ReadVector(41u, 46u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Single-element read. vectorID sits between the width value and 31u, the same
            /// position it takes in WriteVectorElement and WriteRawVectorElement, so the element
            /// overloads line up argument for argument.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 46u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Writes a vector of doubles. The NumberParameter built from "fix&lt;7,2&gt;" travels
            /// with the values to WriteVector, and its first number agrees with the 7u third
            /// argument, as in every VentCorrection item here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionOpen(IEnumerable<double> ventCorrectionOpen)
            {
                // A new NumberParameter is created on each call; this class keeps none in a field,
                // so every double write carries its own instance.
                RequestBuilder.WriteVector(41u, 46u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionOpen);
                return this;
            }
            /// <summary>
            /// Example: SetVentCorrectionOpen(3u, 1.25) becomes WriteVectorElement(41u, 46u, 7u,
            /// 3u, 31u, ProductInput, NumberParameter("fix&lt;7,2&gt;"), 1.25). How 1.25 is encoded
            /// is left to the builder and that NumberParameter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionOpen(uint vectorID, double ventCorrectionOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 46u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionOpen);
                return this;
            }
            /// <summary>
            /// Raw counterpart of SetVentCorrectionOpen. The address is the same and only the value
            /// form differs, so a raw write and a double write both target item 46u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionOpen(IEnumerable<uint> ventCorrectionOpen)
            {
                RequestBuilder.WriteRawVector(41u, 46u, 7u, FapiParameterType.ProductInput, ventCorrectionOpen);
                return this;
            }
            /// <summary>
            /// Raw single-element write. It pairs with the double element overload above and shares
            /// its 41u, 46u, 7u, 31u arguments.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionOpen(uint vectorID, uint ventCorrectionOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 46u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionOpen);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort0d8mm uses 32u. The VentCorrection numbers here step by two (32
            /// through 46), with 45u taken by Long3d0mm; reusing a number would make two names
            /// address the same item.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort0d8mm()
            {
                // Whole-vector read of item 32u. It uses the same trailing 31u and ProductInput as
                // every read in this class.
                RequestBuilder.ReadVector(41u, 32u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read. vectorID selects one element and is not bounds-checked here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort0d8mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 32u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Double whole-vector write with "fix&lt;7,2&gt;". It matches the width 7u passed as
            /// the third argument.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort0d8mm(IEnumerable<double> ventCorrectionShort0d8mm)
            {
                RequestBuilder.WriteVector(41u, 32u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort0d8mm);
                return this;
            }
            /// <summary>
            /// Double element write. The value goes to WriteVectorElement along with vectorID and
            /// 31u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort0d8mm(uint vectorID, double ventCorrectionShort0d8mm)
            {
                RequestBuilder.WriteVectorElement(41u, 32u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort0d8mm);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write for 32u. It takes uint values and no NumberParameter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort0d8mm(IEnumerable<uint> ventCorrectionShort0d8mm)
            {
                RequestBuilder.WriteRawVector(41u, 32u, 7u, FapiParameterType.ProductInput, ventCorrectionShort0d8mm);
                return this;
            }
            /// <summary>
            /// Raw element write for 32u. This is the same address as the double element write,
            /// with the value given as uint.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort0d8mm(uint vectorID, uint ventCorrectionShort0d8mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 32u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort0d8mm);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort1d0mm is item 34u. Its six overloads repeat the pattern with only
            /// that number changed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort1d0mm()
            {
                RequestBuilder.ReadVector(41u, 34u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of 34u. vectorID is passed through unchanged.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort1d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 34u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write for 34u. The values are paired with a new "fix&lt;7,2&gt;"
            /// NumberParameter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort1d0mm(IEnumerable<double> ventCorrectionShort1d0mm)
            {
                RequestBuilder.WriteVector(41u, 34u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d0mm);
                return this;
            }
            /// <summary>
            /// Example: SetVentCorrectionShort1d0mm(2u, -0.5) becomes WriteVectorElement(41u, 34u,
            /// 7u, 2u, 31u, ProductInput, NumberParameter("fix&lt;7,2&gt;"), -0.5). Sign and range
            /// handling are left to the builder.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort1d0mm(uint vectorID, double ventCorrectionShort1d0mm)
            {
                RequestBuilder.WriteVectorElement(41u, 34u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d0mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort1d0mm(IEnumerable<uint> ventCorrectionShort1d0mm)
            {
                RequestBuilder.WriteRawVector(41u, 34u, 7u, FapiParameterType.ProductInput, ventCorrectionShort1d0mm);
                return this;
            }
            /// <summary>
            /// Example: SetRawVentCorrectionShort1d0mm(0u, 12u) becomes WriteRawVectorElement(41u,
            /// 34u, 7u, 0u, 31u, ProductInput, 12u). The uint 12 is sent with no NumberParameter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort1d0mm(uint vectorID, uint ventCorrectionShort1d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 34u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort1d0mm);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort1d3mm is item 36u, the next even number after 34u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort1d3mm()
            {
                RequestBuilder.ReadVector(41u, 36u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort1d3mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 36u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Double vector write for 36u. Changing the format text without changing the 7u width
            /// would break the agreement that holds for every other VentCorrection write.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort1d3mm(IEnumerable<double> ventCorrectionShort1d3mm)
            {
                RequestBuilder.WriteVector(41u, 36u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d3mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort1d3mm(uint vectorID, double ventCorrectionShort1d3mm)
            {
                RequestBuilder.WriteVectorElement(41u, 36u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d3mm);
                return this;
            }
            /// <summary>
            /// Raw vector write for 36u. Because no NumberParameter is passed, the format text has
            /// no part in this call.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort1d3mm(IEnumerable<uint> ventCorrectionShort1d3mm)
            {
                RequestBuilder.WriteRawVector(41u, 36u, 7u, FapiParameterType.ProductInput, ventCorrectionShort1d3mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort1d3mm(uint vectorID, uint ventCorrectionShort1d3mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 36u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort1d3mm);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort1d6mm is item 38u, read as a whole vector with the usual 31u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort1d6mm()
            {
                RequestBuilder.ReadVector(41u, 38u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort1d6mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 38u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Double vector write for 38u. The same 41u, 38u, 7u triple appears in all six
            /// overloads of this item.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort1d6mm(IEnumerable<double> ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteVector(41u, 38u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d6mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort1d6mm(uint vectorID, double ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteVectorElement(41u, 38u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d6mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort1d6mm(IEnumerable<uint> ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteRawVector(41u, 38u, 7u, FapiParameterType.ProductInput, ventCorrectionShort1d6mm);
                return this;
            }
            /// <summary>
            /// Raw element write for 38u. vectorID is forwarded without a check.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort1d6mm(uint vectorID, uint ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 38u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort1d6mm);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort2d0mm is item 40u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort2d0mm()
            {
                RequestBuilder.ReadVector(41u, 40u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort2d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 40u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort2d0mm(IEnumerable<double> ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteVector(41u, 40u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d0mm);
                return this;
            }
            /// <summary>
            /// Double element write for 40u. It returns this so further Set or Get calls can follow
            /// in one chain.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort2d0mm(uint vectorID, double ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteVectorElement(41u, 40u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d0mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort2d0mm(IEnumerable<uint> ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteRawVector(41u, 40u, 7u, FapiParameterType.ProductInput, ventCorrectionShort2d0mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort2d0mm(uint vectorID, uint ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 40u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort2d0mm);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort2d5mm is item 42u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort2d5mm()
            {
                RequestBuilder.ReadVector(41u, 42u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort2d5mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 42u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort2d5mm(IEnumerable<double> ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteVector(41u, 42u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d5mm);
                return this;
            }
            /// <summary>
            /// Double element write for 42u. It uses the same argument order as every other
            /// WriteVectorElement call here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort2d5mm(uint vectorID, double ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteVectorElement(41u, 42u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d5mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort2d5mm(IEnumerable<uint> ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteRawVector(41u, 42u, 7u, FapiParameterType.ProductInput, ventCorrectionShort2d5mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort2d5mm(uint vectorID, uint ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 42u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort2d5mm);
                return this;
            }
            /// <summary>
            /// VentCorrectionShort3d0mm is item 44u, the last even number before 46u used by Open.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort3d0mm()
            {
                RequestBuilder.ReadVector(41u, 44u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentCorrectionShort3d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 44u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort3d0mm(IEnumerable<double> ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteVector(41u, 44u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort3d0mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentCorrectionShort3d0mm(uint vectorID, double ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteVectorElement(41u, 44u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort3d0mm);
                return this;
            }
            /// <summary>
            /// Raw vector write for 44u. Null or empty input is forwarded to WriteRawVector without
            /// a check in this method.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort3d0mm(IEnumerable<uint> ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteRawVector(41u, 44u, 7u, FapiParameterType.ProductInput, ventCorrectionShort3d0mm);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentCorrectionShort3d0mm(uint vectorID, uint ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 44u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort3d0mm);
                return this;
            }
            /// <summary>
            /// The VentOut group starts here. It switches to width 8u and "fix&lt;8,2&gt;", and its
            /// item numbers (1 through 8, and 10) share only 41u with the VentCorrection numbers.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClickSleeveClosed()
            {
                // Item 6u with width 8u. The 31u argument is the same one used by the
                // VentCorrection reads.
                RequestBuilder.ReadVector(41u, 6u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClickSleeveClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 6u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Double vector write. The NumberParameter uses "fix&lt;8,2&gt;", whose first number
            /// matches the 8u third argument; mixing the VentCorrection format into this group
            /// would break that match.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClickSleeveClosed(IEnumerable<double> ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteVector(41u, 6u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveClosed);
                return this;
            }
            /// <summary>
            /// Example: SetVentOutClickSleeveClosed(1u, 4.75) becomes WriteVectorElement(41u, 6u,
            /// 8u, 1u, 31u, ProductInput, NumberParameter("fix&lt;8,2&gt;"), 4.75).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClickSleeveClosed(uint vectorID, double ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteVectorElement(41u, 6u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClickSleeveClosed(IEnumerable<uint> ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteRawVector(41u, 6u, 8u, FapiParameterType.ProductInput, ventOutClickSleeveClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClickSleeveClosed(uint vectorID, uint ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteRawVectorElement(41u, 6u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClickSleeveClosed);
                return this;
            }
            /// <summary>
            /// VentOutClickSleeveOpen is item 7u. Numbers in this group do not follow the order of
            /// the method names, so each must be read from its own call.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClickSleeveOpen()
            {
                RequestBuilder.ReadVector(41u, 7u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClickSleeveOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 7u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Double vector write for 7u with "fix&lt;8,2&gt;".
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClickSleeveOpen(IEnumerable<double> ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteVector(41u, 7u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveOpen);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClickSleeveOpen(uint vectorID, double ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 7u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveOpen);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClickSleeveOpen(IEnumerable<uint> ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteRawVector(41u, 7u, 8u, FapiParameterType.ProductInput, ventOutClickSleeveOpen);
                return this;
            }
            /// <summary>
            /// Raw element write for 7u. It uses the same address as the double element overload.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClickSleeveOpen(uint vectorID, uint ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 7u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClickSleeveOpen);
                return this;
            }
            /// <summary>
            /// VentOutClickSleeveVented is item 5u, lower than the closed (6u) and open (7u)
            /// ClickSleeve items.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClickSleeveVented()
            {
                RequestBuilder.ReadVector(41u, 5u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClickSleeveVented(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 5u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClickSleeveVented(IEnumerable<double> ventOutClickSleeveVented)
            {
                RequestBuilder.WriteVector(41u, 5u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveVented);
                return this;
            }
            /// <summary>
            /// Double element write for 5u. vectorID and the value are forwarded as given.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClickSleeveVented(uint vectorID, double ventOutClickSleeveVented)
            {
                RequestBuilder.WriteVectorElement(41u, 5u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveVented);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClickSleeveVented(IEnumerable<uint> ventOutClickSleeveVented)
            {
                RequestBuilder.WriteRawVector(41u, 5u, 8u, FapiParameterType.ProductInput, ventOutClickSleeveVented);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClickSleeveVented(uint vectorID, uint ventOutClickSleeveVented)
            {
                RequestBuilder.WriteRawVectorElement(41u, 5u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClickSleeveVented);
                return this;
            }
            /// <summary>
            /// VentOutClosed is item 8u. Here the item number and the width value are both 8u, so
            /// an edit to either must be made in the right position.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClosed()
            {
                RequestBuilder.ReadVector(41u, 8u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 8u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClosed(IEnumerable<double> ventOutClosed)
            {
                RequestBuilder.WriteVector(41u, 8u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutClosed(uint vectorID, double ventOutClosed)
            {
                // Element write for 8u. The fourth argument, vectorID, is the only one that varies
                // between calls.
                RequestBuilder.WriteVectorElement(41u, 8u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClosed(IEnumerable<uint> ventOutClosed)
            {
                RequestBuilder.WriteRawVector(41u, 8u, 8u, FapiParameterType.ProductInput, ventOutClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutClosed(uint vectorID, uint ventOutClosed)
            {
                RequestBuilder.WriteRawVectorElement(41u, 8u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClosed);
                return this;
            }
            /// <summary>
            /// VentOutInstantFitClosed is item 3u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitClosed()
            {
                RequestBuilder.ReadVector(41u, 3u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 3u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitClosed(IEnumerable<double> ventOutInstantFitClosed)
            {
                RequestBuilder.WriteVector(41u, 3u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitClosed);
                return this;
            }
            /// <summary>
            /// Double element write for 3u with "fix&lt;8,2&gt;".
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitClosed(uint vectorID, double ventOutInstantFitClosed)
            {
                RequestBuilder.WriteVectorElement(41u, 3u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitClosed(IEnumerable<uint> ventOutInstantFitClosed)
            {
                RequestBuilder.WriteRawVector(41u, 3u, 8u, FapiParameterType.ProductInput, ventOutInstantFitClosed);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitClosed(uint vectorID, uint ventOutInstantFitClosed)
            {
                RequestBuilder.WriteRawVectorElement(41u, 3u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitClosed);
                return this;
            }
            /// <summary>
            /// VentOutInstantFitDouble is item 4u. "Double" here is part of the name; the value
            /// types still follow the usual double and raw uint split.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitDouble()
            {
                RequestBuilder.ReadVector(41u, 4u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitDouble(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 4u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitDouble(IEnumerable<double> ventOutInstantFitDouble)
            {
                RequestBuilder.WriteVector(41u, 4u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitDouble);
                return this;
            }
            /// <summary>
            /// Example: SetVentOutInstantFitDouble(5u, 2.0) becomes WriteVectorElement(41u, 4u, 8u,
            /// 5u, 31u, ProductInput, NumberParameter("fix&lt;8,2&gt;"), 2.0).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitDouble(uint vectorID, double ventOutInstantFitDouble)
            {
                RequestBuilder.WriteVectorElement(41u, 4u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitDouble);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitDouble(IEnumerable<uint> ventOutInstantFitDouble)
            {
                RequestBuilder.WriteRawVector(41u, 4u, 8u, FapiParameterType.ProductInput, ventOutInstantFitDouble);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitDouble(uint vectorID, uint ventOutInstantFitDouble)
            {
                RequestBuilder.WriteRawVectorElement(41u, 4u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitDouble);
                return this;
            }
            /// <summary>
            /// VentOutInstantFitOpen is item 1u, the lowest number in the VentOut group.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitOpen()
            {
                RequestBuilder.ReadVector(41u, 1u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 1u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitOpen(IEnumerable<double> ventOutInstantFitOpen)
            {
                RequestBuilder.WriteVector(41u, 1u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitOpen);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitOpen(uint vectorID, double ventOutInstantFitOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 1u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitOpen);
                return this;
            }
            /// <summary>
            /// Raw vector write for 1u. It takes uint values and no format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitOpen(IEnumerable<uint> ventOutInstantFitOpen)
            {
                RequestBuilder.WriteRawVector(41u, 1u, 8u, FapiParameterType.ProductInput, ventOutInstantFitOpen);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitOpen(uint vectorID, uint ventOutInstantFitOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 1u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitOpen);
                return this;
            }
            /// <summary>
            /// VentOutInstantFitSemiOpen is item 2u.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitSemiOpen()
            {
                RequestBuilder.ReadVector(41u, 2u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutInstantFitSemiOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 2u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitSemiOpen(IEnumerable<double> ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteVector(41u, 2u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitSemiOpen);
                return this;
            }
            /// <summary>
            /// Double element write for 2u. Since every method is virtual, a subclass can override
            /// this one overload without affecting its siblings.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutInstantFitSemiOpen(uint vectorID, double ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 2u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitSemiOpen);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitSemiOpen(IEnumerable<uint> ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteRawVector(41u, 2u, 8u, FapiParameterType.ProductInput, ventOutInstantFitSemiOpen);
                return this;
            }
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutInstantFitSemiOpen(uint vectorID, uint ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 2u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitSemiOpen);
                return this;
            }
            /// <summary>
            /// VentOutLong0d8mm is item 10u. Only its whole-vector read appears in this class, so
            /// item 10u has no element read and no write overloads here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong0d8mm()
            {
                // This call uses the same 41u, 8u and 31u arguments as the other VentOut reads;
                // only the item number 10u differs.
                RequestBuilder.ReadVector(41u, 10u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }
        }
    }
}
