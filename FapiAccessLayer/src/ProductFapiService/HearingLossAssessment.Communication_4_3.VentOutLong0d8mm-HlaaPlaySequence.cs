/*
 * Builds read, write and command requests for service 41, version 4.3, by passing fixed service,
 * element and command IDs to this.RequestBuilder; no method here returns device data. Fifteen
 * vector parameters, at element IDs 9 to 23, each get up to six accessors: a whole-vector read, a
 * single-entry read, scaled and raw whole-vector writes, and scaled and raw single-entry writes.
 * Every request uses vectorSize 8, and reads and indexed writes also pass maxVectorId 31. Eleven
 * commands, IDs 0 to 10, pack their inputs into BinaryArgument fields of fixed bit width. Each
 * method returns the same instance, so calls can be chained on one builder.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// This is the FAPI service HearingLossAssessment.
    /// </summary>
    public partial class HearingLossAssessment : ProductFapiConfiguration.HearingLossAssessment
    {
        [ImplementsService(Name = "HearingLossAssessment", ID = 41, Version = "4.3", IsReleased = false)]
        public partial class Communication_4_3 : FapiCommunication
        {
            /// <summary>
            /// Reads a single entry of element 10 instead of the whole vector. vectorID chooses the
            /// entry and is passed with maxVectorId 31, the same bound every indexed accessor in
            /// this class uses. For example, GetVentOutLong0d8mm(3) asks for entry 3 of element 10.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong0d8mm(uint vectorID)
            {
                // The element ID is the only argument that tells one vector's accessors apart from
                // another's. A copied method that keeps the wrong elementId would address a
                // different parameter without any compile-time sign, so check it against the name
                // first when editing.
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 10, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                // Returning this lets requests chain, for example
                // GetVentOutLong0d8mm(3).GetVentOutShort0d8mm(3). The value read cannot come back
                // through this return, because the return value is always the communication object
                // itself.
                return this;
            }

            /// <summary>
            /// Writes the whole vector from doubles. Unlike the indexed overloads, it passes no
            /// vectorId and no maxVectorId, only vectorSize 8. Converting each double is left to
            /// the NumberParameter built from the "fix&lt;8,2&gt;" format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong0d8mm(IEnumerable<double> ventOutLong0d8mm)
            {
                // A new NumberParameter is created on every call. The same "fix<8,2>" format
                // string is repeated in every scaled write in this class, so changing one
                // element's encoding means editing both its whole-vector and its indexed setter.
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 10, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong0d8mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Indexed scaled write. It replaces only the entry picked by vectorID with one double,
            /// converted through the same "fix&lt;8,2&gt;" NumberParameter as the whole-vector
            /// overload. A call such as SetVentOutLong0d8mm(2, 1.5) binds here because of the
            /// leading uint.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong0d8mm(uint vectorID, double ventOutLong0d8mm)
            {
                // vectorID and maxVectorId 31 are passed together, so any range check on the index
                // is done inside WriteVectorElement, not in this method.
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 10, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong0d8mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write. The uint values are passed with no NumberParameter, so they
            /// go into the request exactly as given. Callers must supply values that are already
            /// encoded, not the doubles they would pass to SetVentOutLong0d8mm.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong0d8mm(IEnumerable<uint> ventOutLong0d8mm)
            {
                // The raw write has no parameter argument, which is the only difference from the
                // scaled WriteVector call above apart from the method name and value type.
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 10, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong0d8mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write of one uint at vectorID, again without conversion. This method and
            /// SetVentOutLong0d8mm(uint, double) target the same entry of element 10 and differ
            /// only in whether the value is converted first.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong0d8mm(uint vectorID, uint ventOutLong0d8mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 10, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong0d8mm);
                return this;
            }

            /// <summary>
            /// Whole-vector read of element 12. Like the other whole-vector reads, and unlike the
            /// whole-vector writes, it passes maxVectorId 31 along with vectorSize 8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong1d0mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 12, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 12. It follows the same pattern as
            /// GetVentOutLong0d8mm(uint), with only the element ID changed.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong1d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 12, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 12. An argument such as new double[8] binds
            /// here. A uint sequence cannot reach this method, because raw writes have their own
            /// SetRaw names.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong1d0mm(IEnumerable<double> ventOutLong1d0mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 12, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Indexed scaled write for element 12, using the shared "fix&lt;8,2&gt;" conversion
            /// and the bound 31.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong1d0mm(uint vectorID, double ventOutLong1d0mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 12, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 12, with no conversion applied to the uint
            /// values.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong1d0mm(IEnumerable<uint> ventOutLong1d0mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 12, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Raw single-entry write for element 12 at vectorID.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong1d0mm(uint vectorID, uint ventOutLong1d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 12, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d0mm);
                return this;
            }

            /// <summary>
            /// Element 14 accessors. The Long variants use the even IDs 10, 12, 14, 16, 18, 20 and
            /// 22 in the same order as their names, so Long1d3mm is the third of these.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong1d3mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 14, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 14 at vectorID, checked against nothing here beyond
            /// passing the bound 31.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong1d3mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 14, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 14.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong1d3mm(IEnumerable<double> ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 14, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d3mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 14, converting one double through "fix&lt;8,2&gt;".
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong1d3mm(uint vectorID, double ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 14, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d3mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 14, with no NumberParameter.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong1d3mm(IEnumerable<uint> ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 14, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 14.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong1d3mm(uint vectorID, uint ventOutLong1d3mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 14, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d3mm);
                return this;
            }

            /// <summary>
            /// Element 16 accessors, the fourth Long vector. The whole-vector read passes
            /// maxVectorId 31 even though it names no entry.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong1d6mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 16, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong1d6mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 16, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong1d6mm(IEnumerable<double> ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 16, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d6mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong1d6mm(uint vectorID, double ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 16, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d6mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong1d6mm(IEnumerable<uint> ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 16, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong1d6mm(uint vectorID, uint ventOutLong1d6mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 16, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Element 18 accessors, the fifth Long vector. They use the same argument layout as
            /// every other Long block.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong2d0mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 18, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 18.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong2d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 18, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 18.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong2d0mm(IEnumerable<double> ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 18, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 18.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong2d0mm(uint vectorID, double ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 18, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 18.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong2d0mm(IEnumerable<uint> ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 18, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 18.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong2d0mm(uint vectorID, uint ventOutLong2d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 18, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Element 20 accessors, the sixth Long vector.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong2d5mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 20, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 20.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong2d5mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 20, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 20.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong2d5mm(IEnumerable<double> ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 20, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d5mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 20.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong2d5mm(uint vectorID, double ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 20, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d5mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 20.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong2d5mm(IEnumerable<uint> ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 20, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 20.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong2d5mm(uint vectorID, uint ventOutLong2d5mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 20, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Element 22 accessors, the last and highest even ID among the Long vectors. Its Short
            /// partner is element 21.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong3d0mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 22, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 22.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutLong3d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 22, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 22.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong3d0mm(IEnumerable<double> ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 22, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong3d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 22.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutLong3d0mm(uint vectorID, double ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 22, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong3d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 22.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong3d0mm(IEnumerable<uint> ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 22, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 22.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutLong3d0mm(uint vectorID, uint ventOutLong3d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 22, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// VentOutOpen uses element 23, right after the last Long element 22. It has no Short
            /// or Long partner and falls outside the odd/even pairing, but its six accessors use
            /// the same vectorSize, bound and "fix&lt;8,2&gt;" format.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutOpen()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 23, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 23 at vectorID.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 23, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 23.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutOpen(IEnumerable<double> ventOutOpen)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 23, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutOpen, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 23.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutOpen(uint vectorID, double ventOutOpen)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 23, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutOpen, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 23.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutOpen(IEnumerable<uint> ventOutOpen)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 23, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutOpen);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 23.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutOpen(uint vectorID, uint ventOutOpen)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 23, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutOpen);
                return this;
            }

            /// <summary>
            /// Each Short vector takes the odd element just below its Long partner. Short0d8mm is
            /// element 9 and pairs with Long0d8mm at 10, and the pattern runs up to Short3d0mm at
            /// 21 with Long3d0mm at 22. Element 9 is the lowest ID any accessor here uses.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort0d8mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 9, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 9. Reading the same vectorID from element 10 gives the
            /// matching Long entry.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort0d8mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 9, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 9, converting each double through
            /// "fix&lt;8,2&gt;".
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort0d8mm(IEnumerable<double> ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 9, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort0d8mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 9.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort0d8mm(uint vectorID, double ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 9, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort0d8mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 9, with the uint values unconverted.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort0d8mm(IEnumerable<uint> ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 9, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 9.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort0d8mm(uint vectorID, uint ventOutShort0d8mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 9, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Element 11 accessors, the Short partner of Long1d0mm at element 12.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort1d0mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 11, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 11.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort1d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 11, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 11.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort1d0mm(IEnumerable<double> ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 11, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 11.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort1d0mm(uint vectorID, double ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 11, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 11.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort1d0mm(IEnumerable<uint> ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 11, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 11.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort1d0mm(uint vectorID, uint ventOutShort1d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 11, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Element 13 accessors, the Short partner of element 14.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort1d3mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 13, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 13.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort1d3mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 13, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 13.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort1d3mm(IEnumerable<double> ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 13, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d3mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 13.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort1d3mm(uint vectorID, double ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 13, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d3mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 13.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort1d3mm(IEnumerable<uint> ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 13, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 13.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort1d3mm(uint vectorID, uint ventOutShort1d3mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 13, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Element 15 accessors, the Short partner of element 16.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort1d6mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 15, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 15.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort1d6mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 15, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 15.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort1d6mm(IEnumerable<double> ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 15, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d6mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 15.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort1d6mm(uint vectorID, double ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 15, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d6mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 15.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort1d6mm(IEnumerable<uint> ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 15, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 15.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort1d6mm(uint vectorID, uint ventOutShort1d6mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 15, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Element 17 accessors, the Short partner of element 18.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort2d0mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 17, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 17.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort2d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 17, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 17.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort2d0mm(IEnumerable<double> ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 17, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 17.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort2d0mm(uint vectorID, double ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 17, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 17.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort2d0mm(IEnumerable<uint> ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 17, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 17.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort2d0mm(uint vectorID, uint ventOutShort2d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 17, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Element 19 accessors, the Short partner of element 20.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort2d5mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 19, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 19.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort2d5mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 19, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 19.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort2d5mm(IEnumerable<double> ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 19, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d5mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 19.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort2d5mm(uint vectorID, double ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 19, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d5mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 19.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort2d5mm(IEnumerable<uint> ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 19, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 19.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort2d5mm(uint vectorID, uint ventOutShort2d5mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 19, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Element 21 accessors, the last Short vector and partner of element 22.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort3d0mm()
            {
                this.RequestBuilder.ReadVector(serviceId: 41, elementId: 21, vectorSize: 8, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-entry read of element 21.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 GetVentOutShort3d0mm(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(serviceId: 41, elementId: 21, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for element 21.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort3d0mm(IEnumerable<double> ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteVector(serviceId: 41, elementId: 21, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort3d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Scaled indexed write for element 21.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetVentOutShort3d0mm(uint vectorID, double ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteVectorElement(serviceId: 41, elementId: 21, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort3d0mm, parameter: new NumberParameter("fix<8,2>"));
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for element 21.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort3d0mm(IEnumerable<uint> ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteRawVector(serviceId: 41, elementId: 21, vectorSize: 8, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Raw indexed write for element 21. The vector accessors end here, and the command
            /// methods below use SendCommand instead of element reads and writes.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SetRawVentOutShort3d0mm(uint vectorID, uint ventOutShort3d0mm)
            {
                this.RequestBuilder.WriteRawVectorElement(serviceId: 41, elementId: 21, vectorSize: 8, vectorId: vectorID, maxVectorId: 31, parameterType: FapiParameterType.ProductInput, writeValue: ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Command 0 packs two fields: issClient.ID first, then issUseCase.ID. Each field is 1
            /// bit wide, so it has room only for the values 0 and 1.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendInsituServiceOnCommand(CommandInput_IssClientStep_4_3 issClient, CommandInput_IssUseCaseStep_4_3 issUseCase)
            {
                // The order of the BinaryArgument array sets the field order in the command.
                // Swapping the two entries would send the use-case value where the client value is
                // expected.
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 0, commandParameters: new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(value: (uint)issClient.ID, bitCount: 1), new BinaryArgument(value: (uint)issUseCase.ID, bitCount: 1) }));
                return this;
            }

            /// <summary>
            /// Command 1 carries no payload and sends an empty BinaryArgument array rather than
            /// null.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendInsituServiceOffCommand()
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 1, commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 2 converts toneLevel through a NumberParameter built from "ufix&lt;7,0&gt;"
            /// and puts the raw result in a 7-bit field, which holds 0 to 127. toneFrequency.ID
            /// follows in a 5-bit field, which holds 0 to 31, giving 12 bits in all.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendPlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_4_3 toneFrequency)
            {
                // The level conversion runs while the arguments are built, before SendCommand is
                // called. If ConvertDoubleToRawValue throws, nothing for this command reaches the
                // builder.
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 2, commandParameters: new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(value: new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), bitCount: 7), new BinaryArgument(value: (uint)toneFrequency.ID, bitCount: 5) }));
                return this;
            }

            /// <summary>
            /// Command 3 sends no arguments, like commands 1, 7, 8 and 9.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendStopInsituToneCommand()
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 3, commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 4 sends toneDurationForTimeOn.ID in a 6-bit field, which holds 0 to 63.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendInsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_4_3 toneDurationForTimeOn)
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 4, commandParameters: new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(value: (uint)toneDurationForTimeOn.ID, bitCount: 6) }));
                return this;
            }

            /// <summary>
            /// Command 5 has the same 6-bit layout as command 4 but takes its own step type. A
            /// time-on value therefore cannot be passed here by mistake without a compile error.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendInsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_4_3 toneDurationForTimeOff)
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 5, commandParameters: new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(value: (uint)toneDurationForTimeOff.ID, bitCount: 6) }));
                return this;
            }

            /// <summary>
            /// Command 6 sends toneCycles.ID in a 3-bit field, which holds 0 to 7, the narrowest
            /// single-field payload in this class.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendInsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_4_3 toneCycles)
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 6, commandParameters: new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(value: (uint)toneCycles.ID, bitCount: 3) }));
                return this;
            }

            /// <summary>
            /// Command 7 has no arguments. Like every other method here, it only adds the command
            /// to RequestBuilder and returns this.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendInsituServiceKeepAliveCommand()
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 7, commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 8 has an empty payload.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendHlaaEnterModeCommand()
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 8, commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 9 has an empty payload and is the next command ID after command 8.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendHlaaExitModeCommand()
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 9, commandParameters: new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Command 10 sends sequenceNumber.ID in a 4-bit field, which holds 0 to 15. It is the
            /// highest command ID used in this class.
            /// </summary>
            public virtual HearingLossAssessment.Communication_4_3 SendHlaaPlaySequenceCommand(CommandInput_SequenceNumberStep_4_3 sequenceNumber)
            {
                this.RequestBuilder.SendCommand(serviceId: 41, commandId: 10, commandParameters: new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument(value: (uint)sequenceNumber.ID, bitCount: 4) }));
                return this;
            }
        }
    }
}
