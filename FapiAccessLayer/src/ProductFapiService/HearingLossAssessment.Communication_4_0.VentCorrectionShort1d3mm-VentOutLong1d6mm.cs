/*
 * Forwards fluent read and write calls for vector-valued product input parameters of the hearing
 * loss assessment to RequestBuilder, from inside the Communication_4_0 nested class. Each
 * parameter is addressed by three numbers: the first is 41 throughout, the second differs per
 * parameter, and the third is 7 for the VentCorrectionShort parameters and 8 for the VentOut
 * parameters. Every method that touches a parameter repeats the same three numbers. Getters come
 * in a whole-vector form and a single-element form. Setters come in a double form, which attaches
 * a NumberParameter format, and a raw uint form, which does not. Each method returns the same
 * Communication_4_0 instance so calls can be chained, and RequestBuilder is the only shared object
 * they use.
 */
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment : FapiAccessLayer.ProductFapiConfiguration.HearingLossAssessment
    {
        public partial class Communication_4_0 : FapiCommunication
        {
            /// <summary>
            /// Reads one element of the VentCorrectionShort1d3mm vector. vectorID is passed on
            /// unchanged as the element index, and nothing here checks its range, so any bounds
            /// handling is left to RequestBuilder.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort1d3mm(uint vectorID)
            {
                // Element reads take the three addressing numbers, then the element, then 31, then
                // the parameter type. For vectorID 2 this call becomes ReadVectorElement(41, 36,
                // 7, 2, 31, ProductInput).
                RequestBuilder.ReadVectorElement(41u, 36u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                // The method returns the instance rather than a value, so it hands back no read
                // result itself; the return only lets the caller chain the next read or write.
                return this;
            }

            /// <summary>
            /// Writes the whole VentCorrectionShort1d3mm vector from doubles. The enumerable is
            /// passed along as is, with no null or length check here, together with a
            /// NumberParameter built from the format string that every double setter of the 7 group
            /// uses.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort1d3mm(IEnumerable<double> ventCorrectionShort1d3mm)
            {
                // Whole-vector writes take no 31 argument, unlike ReadVector and the element
                // calls. The parameter type comes before the NumberParameter, and the values come
                // last.
                RequestBuilder.WriteVector(41u, 36u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d3mm);
                return this;
            }

            /// <summary>
            /// Element write for the same parameter. It uses the addressing of the whole-vector
            /// setter plus vectorID and 31, in the same positions as in ReadVectorElement.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort1d3mm(uint vectorID, double ventCorrectionShort1d3mm)
            {
                // SetVentCorrectionShort1d3mm(0, 1.5) becomes WriteVectorElement(41, 36, 7, 0, 31,
                // ProductInput, NumberParameter("fix<7,2>"), 1.5). A fresh NumberParameter is
                // created on each call rather than shared between calls.
                RequestBuilder.WriteVectorElement(41u, 36u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d3mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write. The values are uint and no NumberParameter goes with them,
            /// so nothing here converts them; the caller supplies the uint values exactly as they
            /// are to be passed on.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort1d3mm(IEnumerable<uint> ventCorrectionShort1d3mm)
            {
                // WriteRawVector has the argument order of WriteVector without the
                // NumberParameter. The three addressing numbers must match those in the double
                // setter, or the two setters would address different parameters.
                RequestBuilder.WriteRawVector(41u, 36u, 7u, FapiParameterType.ProductInput, ventCorrectionShort1d3mm);
                return this;
            }

            /// <summary>
            /// Raw element write. vectorID and the uint value pass straight through to
            /// RequestBuilder.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort1d3mm(uint vectorID, uint ventCorrectionShort1d3mm)
            {
                // For vectorID 1 and value 200, this becomes WriteRawVectorElement(41, 36, 7, 1,
                // 31, ProductInput, 200).
                RequestBuilder.WriteRawVectorElement(41u, 36u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort1d3mm);
                return this;
            }

            /// <summary>
            /// Reads the whole VentCorrectionShort1d6mm vector. ReadVector puts 31 before the
            /// parameter type, while WriteVector takes no 31 at all, so a line cannot be copied
            /// between the read and write forms without reordering its arguments.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort1d6mm()
            {
                // The second number here is 38. In this part the 7 group uses 36, 38, 40, 42 and
                // 44, one per parameter, so every getter and setter of one parameter must carry
                // that parameter's number.
                RequestBuilder.ReadVector(41u, 38u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// For vectorID 5, this element read becomes ReadVectorElement(41, 38, 7, 5, 31,
            /// ProductInput).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort1d6mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 38u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes all elements of VentCorrectionShort1d6mm from doubles, using the same format
            /// string as the other 7 group double setters.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort1d6mm(IEnumerable<double> ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteVector(41u, 38u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d6mm);
                return this;
            }

            /// <summary>
            /// Single-element double write. It differs from the whole-vector setter only by adding
            /// vectorID and 31 between the parameter type and the addressing numbers.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort1d6mm(uint vectorID, double ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteVectorElement(41u, 38u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort1d6mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentCorrectionShort1d6mm. It uses the same addressing as
            /// the double setter, but passes no format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort1d6mm(IEnumerable<uint> ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteRawVector(41u, 38u, 7u, FapiParameterType.ProductInput, ventCorrectionShort1d6mm);
                return this;
            }

            /// <summary>
            /// Raw single-element write. Since the value is a uint, no NumberParameter is needed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort1d6mm(uint vectorID, uint ventCorrectionShort1d6mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 38u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort1d6mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentCorrectionShort2d0mm. Its second number is 40, and all six
            /// methods of this parameter repeat it.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort2d0mm()
            {
                RequestBuilder.ReadVector(41u, 40u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read. vectorID is not checked here.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort2d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 40u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentCorrectionShort2d0mm with the 7 group format
            /// string.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort2d0mm(IEnumerable<double> ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteVector(41u, 40u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d0mm);
                return this;
            }

            /// <summary>
            /// A call with vectorID 3 and value 0.25 becomes WriteVectorElement(41, 40, 7, 3, 31,
            /// ProductInput, NumberParameter("fix&lt;7,2&gt;"), 0.25).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort2d0mm(uint vectorID, double ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteVectorElement(41u, 40u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write; the uint values are passed on without conversion.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort2d0mm(IEnumerable<uint> ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteRawVector(41u, 40u, 7u, FapiParameterType.ProductInput, ventCorrectionShort2d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write with the same addressing numbers as the other methods of this
            /// parameter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort2d0mm(uint vectorID, uint ventCorrectionShort2d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 40u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort2d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentCorrectionShort2d5mm, which is addressed by the second
            /// number 42.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort2d5mm()
            {
                RequestBuilder.ReadVector(41u, 42u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentCorrectionShort2d5mm; the index goes in the fourth position.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort2d5mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 42u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write. The format object goes in the position between the
            /// parameter type and the values.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort2d5mm(IEnumerable<double> ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteVector(41u, 42u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d5mm);
                return this;
            }

            /// <summary>
            /// Double element write for VentCorrectionShort2d5mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort2d5mm(uint vectorID, double ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteVectorElement(41u, 42u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort2d5mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentCorrectionShort2d5mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort2d5mm(IEnumerable<uint> ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteRawVector(41u, 42u, 7u, FapiParameterType.ProductInput, ventCorrectionShort2d5mm);
                return this;
            }

            /// <summary>
            /// Raw element write for VentCorrectionShort2d5mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort2d5mm(uint vectorID, uint ventCorrectionShort2d5mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 42u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort2d5mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentCorrectionShort3d0mm, which has the highest second number
            /// of the 7 group here, 44.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort3d0mm()
            {
                RequestBuilder.ReadVector(41u, 44u, 7u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read. For vectorID 0 it becomes ReadVectorElement(41, 44, 7, 0, 31,
            /// ProductInput).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentCorrectionShort3d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 44u, 7u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentCorrectionShort3d0mm, the last 7 group parameter
            /// in this part.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort3d0mm(IEnumerable<double> ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteVector(41u, 44u, 7u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort3d0mm);
                return this;
            }

            /// <summary>
            /// Double element write. The same format string is used as in the whole-vector form.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentCorrectionShort3d0mm(uint vectorID, double ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteVectorElement(41u, 44u, 7u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<7,2>"), ventCorrectionShort3d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write. Its values skip the NumberParameter format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort3d0mm(IEnumerable<uint> ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteRawVector(41u, 44u, 7u, FapiParameterType.ProductInput, ventCorrectionShort3d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write. After this method the third addressing number changes from 7 to
            /// 8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentCorrectionShort3d0mm(uint vectorID, uint ventCorrectionShort3d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 44u, 7u, vectorID, 31u, FapiParameterType.ProductInput, ventCorrectionShort3d0mm);
                return this;
            }

            /// <summary>
            /// The VentOut parameters start here. Their third addressing number is 8, and every
            /// double setter of them passes "fix&lt;8,2&gt;" instead of "fix&lt;7,2&gt;". A setter
            /// moved between the groups must change both its third number and its format string.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClickSleeveClosed()
            {
                // VentOutClickSleeveClosed is addressed by the second number 6. Within the 8 group
                // no two parameters in this part share a second number.
                RequestBuilder.ReadVector(41u, 6u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutClickSleeveClosed. For vectorID 4 it becomes
            /// ReadVectorElement(41, 6, 8, 4, 31, ProductInput).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClickSleeveClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 6u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write using the 8 group format string.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClickSleeveClosed(IEnumerable<double> ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteVector(41u, 6u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Double element write. Argument order is the same as in the 7 group; only the third
            /// number and the format string differ.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClickSleeveClosed(uint vectorID, double ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteVectorElement(41u, 6u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write with no format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClickSleeveClosed(IEnumerable<uint> ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteRawVector(41u, 6u, 8u, FapiParameterType.ProductInput, ventOutClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Raw element write.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClickSleeveClosed(uint vectorID, uint ventOutClickSleeveClosed)
            {
                RequestBuilder.WriteRawVectorElement(41u, 6u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClickSleeveClosed);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutClickSleeveOpen, second number 7. The ClickSleeve
            /// parameters use 5, 6 and 7, but they are ordered here by name, not by number.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClickSleeveOpen()
            {
                RequestBuilder.ReadVector(41u, 7u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutClickSleeveOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClickSleeveOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 7u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutClickSleeveOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClickSleeveOpen(IEnumerable<double> ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteVector(41u, 7u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Double element write. Like every other setter here, it builds a fresh
            /// NumberParameter on each call.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClickSleeveOpen(uint vectorID, double ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 7u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutClickSleeveOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClickSleeveOpen(IEnumerable<uint> ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteRawVector(41u, 7u, 8u, FapiParameterType.ProductInput, ventOutClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutClickSleeveOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClickSleeveOpen(uint vectorID, uint ventOutClickSleeveOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 7u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClickSleeveOpen);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutClickSleeveVented, second number 5.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClickSleeveVented()
            {
                RequestBuilder.ReadVector(41u, 5u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read. The index and 31 follow the three addressing numbers.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClickSleeveVented(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 5u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutClickSleeveVented.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClickSleeveVented(IEnumerable<double> ventOutClickSleeveVented)
            {
                RequestBuilder.WriteVector(41u, 5u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutClickSleeveVented.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClickSleeveVented(uint vectorID, double ventOutClickSleeveVented)
            {
                RequestBuilder.WriteVectorElement(41u, 5u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutClickSleeveVented.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClickSleeveVented(IEnumerable<uint> ventOutClickSleeveVented)
            {
                RequestBuilder.WriteRawVector(41u, 5u, 8u, FapiParameterType.ProductInput, ventOutClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutClickSleeveVented.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClickSleeveVented(uint vectorID, uint ventOutClickSleeveVented)
            {
                RequestBuilder.WriteRawVectorElement(41u, 5u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClickSleeveVented);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutClosed, second number 8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClosed()
            {
                RequestBuilder.ReadVector(41u, 8u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 8u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClosed(IEnumerable<double> ventOutClosed)
            {
                RequestBuilder.WriteVector(41u, 8u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClosed);
                return this;
            }

            /// <summary>
            /// For vectorID 2 and value 3.5, this becomes WriteVectorElement(41, 8, 8, 2, 31,
            /// ProductInput, NumberParameter("fix&lt;8,2&gt;"), 3.5).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutClosed(uint vectorID, double ventOutClosed)
            {
                RequestBuilder.WriteVectorElement(41u, 8u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutClosed);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClosed(IEnumerable<uint> ventOutClosed)
            {
                RequestBuilder.WriteRawVector(41u, 8u, 8u, FapiParameterType.ProductInput, ventOutClosed);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutClosed(uint vectorID, uint ventOutClosed)
            {
                RequestBuilder.WriteRawVectorElement(41u, 8u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutClosed);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutInstantFitClosed, second number 3. The InstantFit
            /// parameters use 1 to 4.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitClosed()
            {
                RequestBuilder.ReadVector(41u, 3u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutInstantFitClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitClosed(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 3u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutInstantFitClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitClosed(IEnumerable<double> ventOutInstantFitClosed)
            {
                RequestBuilder.WriteVector(41u, 3u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutInstantFitClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitClosed(uint vectorID, double ventOutInstantFitClosed)
            {
                RequestBuilder.WriteVectorElement(41u, 3u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutInstantFitClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitClosed(IEnumerable<uint> ventOutInstantFitClosed)
            {
                RequestBuilder.WriteRawVector(41u, 3u, 8u, FapiParameterType.ProductInput, ventOutInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutInstantFitClosed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitClosed(uint vectorID, uint ventOutInstantFitClosed)
            {
                RequestBuilder.WriteRawVectorElement(41u, 3u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitClosed);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutInstantFitDouble, second number 4.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitDouble()
            {
                RequestBuilder.ReadVector(41u, 4u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutInstantFitDouble.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitDouble(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 4u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutInstantFitDouble.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitDouble(IEnumerable<double> ventOutInstantFitDouble)
            {
                RequestBuilder.WriteVector(41u, 4u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutInstantFitDouble.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitDouble(uint vectorID, double ventOutInstantFitDouble)
            {
                RequestBuilder.WriteVectorElement(41u, 4u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutInstantFitDouble.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitDouble(IEnumerable<uint> ventOutInstantFitDouble)
            {
                RequestBuilder.WriteRawVector(41u, 4u, 8u, FapiParameterType.ProductInput, ventOutInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutInstantFitDouble.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitDouble(uint vectorID, uint ventOutInstantFitDouble)
            {
                RequestBuilder.WriteRawVectorElement(41u, 4u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitDouble);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutInstantFitOpen, which has the lowest second number in
            /// this part, 1.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitOpen()
            {
                RequestBuilder.ReadVector(41u, 1u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read. For vectorID 7 it becomes ReadVectorElement(41, 1, 8, 7, 31,
            /// ProductInput).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 1u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutInstantFitOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitOpen(IEnumerable<double> ventOutInstantFitOpen)
            {
                RequestBuilder.WriteVector(41u, 1u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutInstantFitOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitOpen(uint vectorID, double ventOutInstantFitOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 1u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutInstantFitOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitOpen(IEnumerable<uint> ventOutInstantFitOpen)
            {
                RequestBuilder.WriteRawVector(41u, 1u, 8u, FapiParameterType.ProductInput, ventOutInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutInstantFitOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitOpen(uint vectorID, uint ventOutInstantFitOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 1u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitOpen);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutInstantFitSemiOpen, second number 2.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitSemiOpen()
            {
                RequestBuilder.ReadVector(41u, 2u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutInstantFitSemiOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutInstantFitSemiOpen(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 2u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutInstantFitSemiOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitSemiOpen(IEnumerable<double> ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteVector(41u, 2u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutInstantFitSemiOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutInstantFitSemiOpen(uint vectorID, double ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteVectorElement(41u, 2u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutInstantFitSemiOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitSemiOpen(IEnumerable<uint> ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteRawVector(41u, 2u, 8u, FapiParameterType.ProductInput, ventOutInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutInstantFitSemiOpen.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutInstantFitSemiOpen(uint vectorID, uint ventOutInstantFitSemiOpen)
            {
                RequestBuilder.WriteRawVectorElement(41u, 2u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutInstantFitSemiOpen);
                return this;
            }

            /// <summary>
            /// The Long parameters start here. Their second numbers rise by 2: 10, 12, 14 and 16.
            /// This read is for VentOutLong0d8mm, number 10.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong0d8mm()
            {
                RequestBuilder.ReadVector(41u, 10u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutLong0d8mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong0d8mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 10u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutLong0d8mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong0d8mm(IEnumerable<double> ventOutLong0d8mm)
            {
                RequestBuilder.WriteVector(41u, 10u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong0d8mm);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutLong0d8mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong0d8mm(uint vectorID, double ventOutLong0d8mm)
            {
                RequestBuilder.WriteVectorElement(41u, 10u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong0d8mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutLong0d8mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutLong0d8mm(IEnumerable<uint> ventOutLong0d8mm)
            {
                RequestBuilder.WriteRawVector(41u, 10u, 8u, FapiParameterType.ProductInput, ventOutLong0d8mm);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutLong0d8mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutLong0d8mm(uint vectorID, uint ventOutLong0d8mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 10u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong0d8mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutLong1d0mm, second number 12.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong1d0mm()
            {
                RequestBuilder.ReadVector(41u, 12u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// For vectorID 3, this becomes ReadVectorElement(41, 12, 8, 3, 31, ProductInput).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong1d0mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 12u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutLong1d0mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong1d0mm(IEnumerable<double> ventOutLong1d0mm)
            {
                RequestBuilder.WriteVector(41u, 12u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutLong1d0mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong1d0mm(uint vectorID, double ventOutLong1d0mm)
            {
                RequestBuilder.WriteVectorElement(41u, 12u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutLong1d0mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutLong1d0mm(IEnumerable<uint> ventOutLong1d0mm)
            {
                RequestBuilder.WriteRawVector(41u, 12u, 8u, FapiParameterType.ProductInput, ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutLong1d0mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutLong1d0mm(uint vectorID, uint ventOutLong1d0mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 12u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutLong1d3mm, second number 14.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong1d3mm()
            {
                RequestBuilder.ReadVector(41u, 14u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutLong1d3mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong1d3mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 14u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutLong1d3mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong1d3mm(IEnumerable<double> ventOutLong1d3mm)
            {
                RequestBuilder.WriteVector(41u, 14u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Double element write for VentOutLong1d3mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong1d3mm(uint vectorID, double ventOutLong1d3mm)
            {
                RequestBuilder.WriteVectorElement(41u, 14u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for VentOutLong1d3mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutLong1d3mm(IEnumerable<uint> ventOutLong1d3mm)
            {
                RequestBuilder.WriteRawVector(41u, 14u, 8u, FapiParameterType.ProductInput, ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Raw element write for VentOutLong1d3mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetRawVentOutLong1d3mm(uint vectorID, uint ventOutLong1d3mm)
            {
                RequestBuilder.WriteRawVectorElement(41u, 14u, 8u, vectorID, 31u, FapiParameterType.ProductInput, ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of VentOutLong1d6mm, second number 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong1d6mm()
            {
                RequestBuilder.ReadVector(41u, 16u, 8u, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of VentOutLong1d6mm. vectorID is forwarded unchecked.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 GetVentOutLong1d6mm(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(41u, 16u, 8u, vectorID, 31u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double whole-vector write for VentOutLong1d6mm with the 8 group format string.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong1d6mm(IEnumerable<double> ventOutLong1d6mm)
            {
                RequestBuilder.WriteVector(41u, 16u, 8u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Double element write. For vectorID 0 and value 2.0, it becomes
            /// WriteVectorElement(41, 16, 8, 0, 31, ProductInput,
            /// NumberParameter("fix&lt;8,2&gt;"), 2.0).
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_0 SetVentOutLong1d6mm(uint vectorID, double ventOutLong1d6mm)
            {
                // As in every method here, the call only hands its arguments to RequestBuilder and
                // returns the instance; what is sent and when depends on RequestBuilder.
                RequestBuilder.WriteVectorElement(41u, 16u, 8u, vectorID, 31u, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong1d6mm);
                return this;
            }
        }
    }
}
