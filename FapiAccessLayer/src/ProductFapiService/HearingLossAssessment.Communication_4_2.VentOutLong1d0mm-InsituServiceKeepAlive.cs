/*
 * Builds read, write and command requests for a set of vent output vectors and an in-situ tone
 * service by passing fixed numeric literals to the shared RequestBuilder. The vent groups offer
 * element reads, whole-vector and single-element writes as doubles through a NumberParameter with
 * format fix<8,2>, and raw uint writes with no conversion; all groups after the first also have a
 * whole-vector read. The command methods pack their inputs into BinaryArgument arrays and call
 * SendCommand with command numbers 0 through 7. Every method returns this, so calls chain on one
 * Communication_4_2 object and reach the same RequestBuilder in call order. No method checks its
 * inputs.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
    {
        public partial class Communication_4_2 : FapiCommunication
        {
            /// <summary>
            /// Reads one element of the vector addressed by 41, 12 and 8; it returns this rather
            /// than the value, so the element's value never comes back from this call itself.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong1d0mm(uint vectorID)
            {
                // vectorID is placed between the shared literals 8 and 31 and is not range-checked
                // here, so an index past the vector's end is not caught in this method.
                this.RequestBuilder.ReadVectorElement(41u, 12u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the whole 41/12/8 vector in the same double units the element setter takes;
            /// the sequence is handed on as is, so its length and a null or empty sequence are not
            /// checked here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong1d0mm(System.Collections.Generic.IEnumerable<double> ventOutLong1d0mm)
            {
                // Unlike the element calls, the whole-vector write carries no 31; the fix<8,2>
                // NumberParameter travels with the doubles so RequestBuilder receives the format
                // along with the values.
                this.RequestBuilder.WriteVector(41u, 12u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Same address and format as the whole-vector setter, but only the element at vectorID
            /// changes; the other elements are not part of this request.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong1d0mm(uint vectorID, double ventOutLong1d0mm)
            {
                // A new NumberParameter is created on each call, so nothing about the format is
                // shared or cached between setters.
                this.RequestBuilder.WriteVectorElement(41u, 12u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Raw variant: the uint values are passed without any NumberParameter, so the caller
            /// must supply values already in stored form.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong1d0mm(System.Collections.Generic.IEnumerable<uint> ventOutLong1d0mm)
            {
                // Because no format is given, a raw value is handed on exactly as the caller wrote
                // it, with no range check against fix<8,2>.
                this.RequestBuilder.WriteRawVector(41u, 12u, 8u, FapiParameterType.ProductInput, ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Raw single-element write, combining the element addressing of the vectorID setter
            /// with the unconverted uint of the raw setters.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong1d0mm(uint vectorID, uint ventOutLong1d0mm)
            {
                // Argument order matches the double element writer except that the NumberParameter
                // is left out.
                this.RequestBuilder.WriteRawVectorElement(41u, 12u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group addressed by 41, 14 and 8; the groups differ from
            /// each other only in the second literal, while 41, 8, 31 and ProductInput stay the
            /// same throughout.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong1d3mm()
            {
                // The 31 appears here as in the element calls, but the whole-vector writes below
                // omit it.
                this.RequestBuilder.ReadVector(41u, 14u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/14/8; chaining is the way to combine it with a write, e.g.
            /// SetVentOutLong1d3mm(2, 1.5).GetVentOutLong1d3mm(2) hands a write and then a read of
            /// element 2 to RequestBuilder in that order.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong1d3mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 14u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Example: SetVentOutLong1d3mm(new[] { 1.5, 2.25 }) becomes WriteVector(41, 14, 8,
            /// ProductInput, fix&lt;8,2&gt;, that sequence) with no length check here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong1d3mm(System.Collections.Generic.IEnumerable<double> ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteVector(41u, 14u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Writes one element of 41/14/8 as a double, formatted by the same fix&lt;8,2&gt;
            /// parameter as the whole-vector setter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong1d3mm(uint vectorID, double ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 14u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/14/8; values are passed unconverted.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong1d3mm(System.Collections.Generic.IEnumerable<uint> ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 14u, 8u, FapiParameterType.ProductInput, ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Raw single-element write for 41/14/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong1d3mm(uint vectorID, uint ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 14u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 16 as its second literal; across this file the
            /// Long groups use even literals from 12 to 22 and the Short groups odd ones from 9 to
            /// 21, so a new group must not reuse one of these numbers.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong1d6mm()
            {
                this.RequestBuilder.ReadVector(41u, 16u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/16/8, indexed by vectorID without a check here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong1d6mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 16u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/16/8 with the shared fix&lt;8,2&gt; format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong1d6mm(System.Collections.Generic.IEnumerable<double> ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteVector(41u, 16u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/16/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong1d6mm(uint vectorID, double ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 16u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/16/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong1d6mm(System.Collections.Generic.IEnumerable<uint> ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 16u, 8u, FapiParameterType.ProductInput, ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/16/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong1d6mm(uint vectorID, uint ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 16u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 18 as its second literal.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong2d0mm()
            {
                this.RequestBuilder.ReadVector(41u, 18u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/18/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong2d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 18u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/18/8; the caller's sequence is enumerated only by
            /// RequestBuilder, not here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong2d0mm(System.Collections.Generic.IEnumerable<double> ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteVector(41u, 18u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/18/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong2d0mm(uint vectorID, double ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 18u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/18/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong2d0mm(System.Collections.Generic.IEnumerable<uint> ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 18u, 8u, FapiParameterType.ProductInput, ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/18/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong2d0mm(uint vectorID, uint ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 18u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 20 as its second literal.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong2d5mm()
            {
                this.RequestBuilder.ReadVector(41u, 20u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/20/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong2d5mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 20u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/20/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong2d5mm(System.Collections.Generic.IEnumerable<double> ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteVector(41u, 20u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/20/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong2d5mm(uint vectorID, double ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 20u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/20/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong2d5mm(System.Collections.Generic.IEnumerable<uint> ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 20u, 8u, FapiParameterType.ProductInput, ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/20/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong2d5mm(uint vectorID, uint ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 20u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 22, the highest even literal among the Long
            /// groups.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong3d0mm()
            {
                this.RequestBuilder.ReadVector(41u, 22u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/22/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutLong3d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 22u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/22/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong3d0mm(System.Collections.Generic.IEnumerable<double> ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteVector(41u, 22u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/22/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutLong3d0mm(uint vectorID, double ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 22u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/22/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong3d0mm(System.Collections.Generic.IEnumerable<uint> ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 22u, 8u, FapiParameterType.ProductInput, ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/22/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutLong3d0mm(uint vectorID, uint ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 22u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the Open group, whose second literal 23 is the highest of all
            /// vent groups; it otherwise follows the same shape as the Long and Short groups.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutOpen()
            {
                this.RequestBuilder.ReadVector(41u, 23u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/23/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 23u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/23/8 with the same fix&lt;8,2&gt; format as every other
            /// vent group.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutOpen(System.Collections.Generic.IEnumerable<double> ventOutOpen)
            {
                this.RequestBuilder.WriteVector(41u, 23u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutOpen);
                return this;
            }

            /// <summary>
            /// Element write for 41/23/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutOpen(uint vectorID, double ventOutOpen)
            {
                this.RequestBuilder.WriteVectorElement(41u, 23u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutOpen);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/23/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutOpen(System.Collections.Generic.IEnumerable<uint> ventOutOpen)
            {
                this.RequestBuilder.WriteRawVector(41u, 23u, 8u, FapiParameterType.ProductInput, ventOutOpen);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/23/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutOpen(uint vectorID, uint ventOutOpen)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 23u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutOpen);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 9, the lowest second literal among the vent
            /// groups; the Short groups mirror the Long groups method for method.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort0d8mm()
            {
                this.RequestBuilder.ReadVector(41u, 9u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/9/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort0d8mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 9u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/9/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort0d8mm(System.Collections.Generic.IEnumerable<double> ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteVector(41u, 9u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/9/8; e.g. SetVentOutShort0d8mm(3, 1.25) becomes
            /// WriteVectorElement(41, 9, 8, 3, 31, ProductInput, fix&lt;8,2&gt;, 1.25).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort0d8mm(uint vectorID, double ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 9u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/9/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort0d8mm(System.Collections.Generic.IEnumerable<uint> ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 9u, 8u, FapiParameterType.ProductInput, ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/9/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort0d8mm(uint vectorID, uint ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 9u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 11, which sits between the Short0d8mm group's
            /// 9 and the Long1d0mm group's 12.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort1d0mm()
            {
                this.RequestBuilder.ReadVector(41u, 11u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/11/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort1d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 11u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/11/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort1d0mm(System.Collections.Generic.IEnumerable<double> ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteVector(41u, 11u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/11/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort1d0mm(uint vectorID, double ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 11u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/11/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort1d0mm(System.Collections.Generic.IEnumerable<uint> ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 11u, 8u, FapiParameterType.ProductInput, ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/11/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort1d0mm(uint vectorID, uint ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 11u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 13.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort1d3mm()
            {
                this.RequestBuilder.ReadVector(41u, 13u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/13/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort1d3mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 13u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/13/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort1d3mm(System.Collections.Generic.IEnumerable<double> ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteVector(41u, 13u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/13/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort1d3mm(uint vectorID, double ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 13u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/13/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort1d3mm(System.Collections.Generic.IEnumerable<uint> ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 13u, 8u, FapiParameterType.ProductInput, ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/13/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort1d3mm(uint vectorID, uint ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 13u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 15.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort1d6mm()
            {
                this.RequestBuilder.ReadVector(41u, 15u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/15/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort1d6mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 15u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/15/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort1d6mm(System.Collections.Generic.IEnumerable<double> ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteVector(41u, 15u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/15/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort1d6mm(uint vectorID, double ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 15u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/15/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort1d6mm(System.Collections.Generic.IEnumerable<uint> ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 15u, 8u, FapiParameterType.ProductInput, ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/15/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort1d6mm(uint vectorID, uint ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 15u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 17.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort2d0mm()
            {
                this.RequestBuilder.ReadVector(41u, 17u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/17/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort2d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 17u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/17/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort2d0mm(System.Collections.Generic.IEnumerable<double> ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteVector(41u, 17u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/17/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort2d0mm(uint vectorID, double ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 17u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/17/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort2d0mm(System.Collections.Generic.IEnumerable<uint> ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 17u, 8u, FapiParameterType.ProductInput, ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/17/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort2d0mm(uint vectorID, uint ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 17u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 19.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort2d5mm()
            {
                this.RequestBuilder.ReadVector(41u, 19u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/19/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort2d5mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 19u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/19/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort2d5mm(System.Collections.Generic.IEnumerable<double> ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteVector(41u, 19u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/19/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort2d5mm(uint vectorID, double ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 19u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/19/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort2d5mm(System.Collections.Generic.IEnumerable<uint> ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 19u, 8u, FapiParameterType.ProductInput, ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/19/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort2d5mm(uint vectorID, uint ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 19u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read for the group using 21, the highest odd literal among the Short
            /// groups.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort3d0mm()
            {
                this.RequestBuilder.ReadVector(41u, 21u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for 41/21/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 GetVentOutShort3d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(41u, 21u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for 41/21/8 with fix&lt;8,2&gt;.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort3d0mm(System.Collections.Generic.IEnumerable<double> ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteVector(41u, 21u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Element write for 41/21/8 as a double.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetVentOutShort3d0mm(uint vectorID, double ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteVectorElement(41u, 21u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for 41/21/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort3d0mm(System.Collections.Generic.IEnumerable<uint> ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteRawVector(41u, 21u, 8u, FapiParameterType.ProductInput, ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write for 41/21/8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SetRawVentOutShort3d0mm(uint vectorID, uint ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(41u, 21u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Command 0 of the 41 command set; it takes two step objects and sends only their IDs,
            /// so whatever else the step objects hold is not part of the request.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendInsituServiceOnCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssClientStep_4_2 issClient, ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssUseCaseStep_4_2 issUseCase)
            {
                // The arguments go in array order, issClient first and issUseCase second, each
                // with a second BinaryArgument value of 1; swapping them would swap what the
                // receiver reads in each slot. Each ID is cast to uint before packing.
                this.RequestBuilder.SendCommand(41u, 0u, new FapiCommandParameters(new BinaryArgument[]
                {
                    new BinaryArgument((uint)issClient.ID, 1u),
                    new BinaryArgument((uint)issUseCase.ID, 1u)
                }));
                return this;
            }

            /// <summary>
            /// Command 1 carries no data, which is expressed by an empty BinaryArgument array
            /// rather than null.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendInsituServiceOffCommand()
            {
                this.RequestBuilder.SendCommand(41u, 1u, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 2 is the only command that takes a raw double: the level is converted here,
            /// before packing, while the frequency is passed by step ID like the other commands.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendPlayInsituToneCommand(double toneLevel, ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneFrequencyStep_4_2 toneFrequency)
            {
                // toneLevel goes through a new NumberParameter with format ufix<7,0> and
                // ConvertDoubleToRawValue, and the resulting raw value is packed with 7, matching
                // the 7 in the format string; the frequency ID follows with 5. The conversion
                // happens at call time, so any conversion failure surfaces from this method rather
                // than later in RequestBuilder.
                this.RequestBuilder.SendCommand(41u, 2u, new FapiCommandParameters(new BinaryArgument[]
                {
                    new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7u),
                    new BinaryArgument((uint)toneFrequency.ID, 5u)
                }));
                return this;
            }

            /// <summary>
            /// Command 3 takes no arguments and, like command 1, sends an empty argument array.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendStopInsituToneCommand()
            {
                this.RequestBuilder.SendCommand(41u, 3u, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 4 sends only the ID of the time-on duration step.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendInsituToneTimeOnCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOnStep_4_2 toneDurationForTimeOn)
            {
                // The ID is packed with 6, the same value used for the time-off duration in
                // command 5.
                this.RequestBuilder.SendCommand(41u, 4u, new FapiCommandParameters(new BinaryArgument[]
                {
                    new BinaryArgument((uint)toneDurationForTimeOn.ID, 6u)
                }));
                return this;
            }

            /// <summary>
            /// Command 5 mirrors command 4 for the time-off duration, using the next command number
            /// and the same packing value of 6.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendInsituToneTimeOffCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOffStep_4_2 toneDurationForTimeOff)
            {
                // Only the step's ID is sent; the step object itself is not passed on.
                this.RequestBuilder.SendCommand(41u, 5u, new FapiCommandParameters(new BinaryArgument[]
                {
                    new BinaryArgument((uint)toneDurationForTimeOff.ID, 6u)
                }));
                return this;
            }

            /// <summary>
            /// Command 6 sends the cycle-count step's ID.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendInsituToneNumberOfCyclesCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneCyclesStep_4_2 toneCycles)
            {
                // The ID is packed with 3, smaller than the 6 used for the duration steps.
                this.RequestBuilder.SendCommand(41u, 6u, new FapiCommandParameters(new BinaryArgument[]
                {
                    new BinaryArgument((uint)toneCycles.ID, 3u)
                }));
                return this;
            }

            /// <summary>
            /// Command 7, the last number in the 41 command set, takes no arguments; nothing in
            /// this class repeats it on a timer, so any repetition is up to the caller.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_2 SendInsituServiceKeepAliveCommand()
            {
                // Like commands 1 and 3, the empty argument array is what marks this as a command
                // without data.
                this.RequestBuilder.SendCommand(41u, 7u, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }
    }
}
