/*
 * Builds read and write requests for a set of client-input parameters through a fluent interface
 * on the inherited RequestBuilder. Each method makes exactly one ReadScalar, WriteScalar or
 * WriteRawScalar call and returns the same Communication_1_0 instance, so several requests can be
 * chained onto one builder. Every call passes 214 as its first argument. The second argument is
 * specific to each parameter and is shared by that parameter's getter and setters. The third
 * argument is a width that matches the ufix<N,0> format used by the scaled setter. Numeric
 * parameters offer a double setter, which goes through NumberParameter, and a raw uint setter,
 * which does not; enumerated parameters take a type cast to Step instead.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using FapiAccessLayer.ProductFapiConfiguration;
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        public partial class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// Writes the uint as it is through WriteRawScalar, with no NumberParameter format. The
            /// target is field 112 with width 7, so read as an unsigned 7-bit field only 0 to 127
            /// fit. This method does not check or mask a larger uint before handing it to the
            /// builder.
            /// </summary>
            public virtual Communication_1_0 SetRawSmdReportExpansion(uint smdReportExpansion)
            {
                this.RequestBuilder.WriteRawScalar(214, 112, 7, FapiParameterType.ClientInput, smdReportExpansion);
                return this;
            }
            /// <summary>
            /// Like every getter here, this returns the builder object rather than the parameter
            /// value. The read is only registered on RequestBuilder, so the caller cannot get the
            /// value from this call's return.
            /// </summary>
            public virtual Communication_1_0 GetSmdRetested()
            {
                // The triple (214, 9, 3) must stay identical to the one in SetSmdRetested and
                // SetRawSmdRetested. If only one of them is changed, the getter reads a different
                // field than the setters write.
                this.RequestBuilder.ReadScalar(214, 9, 3, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Takes a double even though the format has zero fraction bits. Under ufix&lt;3,0&gt;
            /// only the whole numbers 0 to 7 are representable: 2.0 maps exactly, while 2.5 or 9
            /// are left to NumberParameter and the builder to encode.
            /// </summary>
            public virtual Communication_1_0 SetSmdRetested(double smdRetested)
            {
                // The width inside the format string (3) must equal the width argument before it.
                // Keeping the two in step is what lets the scaled and raw setters describe the
                // same field.
                this.RequestBuilder.WriteScalar(214, 9, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), smdRetested);
                return this;
            }
            /// <summary>
            /// Unlike SetSmdRetested, this passes a plain uint with no format, so the caller
            /// supplies the stored integer directly. With zero fraction bits, raw and scaled values
            /// mean the same number here: 5 passed to either setter denotes 5.
            /// </summary>
            public virtual Communication_1_0 SetRawSmdRetested(uint smdRetested)
            {
                this.RequestBuilder.WriteRawScalar(214, 9, 3, FapiParameterType.ClientInput, smdRetested);
                return this;
            }
            /// <summary>
            /// The read uses field 113 with width 24, the same triple that both SmdSerialNum
            /// setters write.
            /// </summary>
            public virtual Communication_1_0 GetSmdSerialNum()
            {
                this.RequestBuilder.ReadScalar(214, 113, 24, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// ufix&lt;24,0&gt; covers 0 to 16,777,215. A double holds every integer in that range
            /// exactly, so no precision is lost before NumberParameter receives the value.
            /// </summary>
            public virtual Communication_1_0 SetSmdSerialNum(double smdSerialNum)
            {
                this.RequestBuilder.WriteScalar(214, 113, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdSerialNum);
                return this;
            }
            /// <summary>
            /// A uint is 32 bits wide but the field is 24, so values above 16,777,215 have no place
            /// in it. Nothing here rejects them before WriteRawScalar.
            /// </summary>
            public virtual Communication_1_0 SetRawSmdSerialNum(uint smdSerialNum)
            {
                this.RequestBuilder.WriteRawScalar(214, 113, 24, FapiParameterType.ClientInput, smdSerialNum);
                return this;
            }
            /// <summary>
            /// SmdTestDay uses field 117 with width 5, which gives the range 0 to 31 under an
            /// unsigned reading.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestDay()
            {
                this.RequestBuilder.ReadScalar(214, 117, 5, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The width-5 format allows only 0 to 31. A whole value such as 31.0 fits exactly;
            /// 32.0 does not fit in five bits.
            /// </summary>
            public virtual Communication_1_0 SetSmdTestDay(double smdTestDay)
            {
                this.RequestBuilder.WriteScalar(214, 117, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdTestDay);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestDay(uint smdTestDay)
            {
                this.RequestBuilder.WriteRawScalar(214, 117, 5, FapiParameterType.ClientInput, smdTestDay);
                return this;
            }
            /// <summary>
            /// SmdTestExpansion is field 10 with width 9, giving a range of 0 to 511.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestExpansion()
            {
                this.RequestBuilder.ReadScalar(214, 10, 9, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// ufix&lt;9,0&gt; lets whole values up to 511 through. For example, 300.0 becomes the
            /// integer 300 with no scaling, because the fraction width is zero.
            /// </summary>
            public virtual Communication_1_0 SetSmdTestExpansion(double smdTestExpansion)
            {
                this.RequestBuilder.WriteScalar(214, 10, 9, FapiParameterType.ClientInput, new NumberParameter("ufix<9,0>"), smdTestExpansion);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestExpansion(uint smdTestExpansion)
            {
                this.RequestBuilder.WriteRawScalar(214, 10, 9, FapiParameterType.ClientInput, smdTestExpansion);
                return this;
            }
            /// <summary>
            /// SmdTestHour is field 109 with width 5 (0 to 31). SmdTestMin at 110 and SmdTestSec at
            /// 111 are separate fields, each with its own request.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestHour()
            {
                this.RequestBuilder.ReadScalar(214, 109, 5, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestHour(double smdTestHour)
            {
                this.RequestBuilder.WriteScalar(214, 109, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdTestHour);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestHour(uint smdTestHour)
            {
                this.RequestBuilder.WriteRawScalar(214, 109, 5, FapiParameterType.ClientInput, smdTestHour);
                return this;
            }
            /// <summary>
            /// Minutes use width 6, so the field spans 0 to 63. The setters themselves impose no
            /// tighter limit.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestMin()
            {
                this.RequestBuilder.ReadScalar(214, 110, 6, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestMin(double smdTestMin)
            {
                this.RequestBuilder.WriteScalar(214, 110, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), smdTestMin);
                return this;
            }
            /// <summary>
            /// The raw form takes a uint directly; for this zero-fraction field, 45 raw and 45.0
            /// scaled denote the same stored value.
            /// </summary>
            public virtual Communication_1_0 SetRawSmdTestMin(uint smdTestMin)
            {
                this.RequestBuilder.WriteRawScalar(214, 110, 6, FapiParameterType.ClientInput, smdTestMin);
                return this;
            }
            /// <summary>
            /// SmdTestMode is field 8 with width 3. Its setter takes a typed step rather than a
            /// number.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestMode()
            {
                this.RequestBuilder.ReadScalar(214, 8, 3, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The SmdTestModeStep_1_0 argument is cast to Step and passed to the WriteScalar
            /// overload that takes no NumberParameter. The chosen step, not a number, decides what
            /// is written. The cast compiles only because that type converts to Step.
            /// </summary>
            public virtual Communication_1_0 SetSmdTestMode(QaParameters.SmdTestModeStep_1_0 smdTestMode)
            {
                this.RequestBuilder.WriteScalar(214, 8, 3, FapiParameterType.ClientInput, ((Step)(smdTestMode)));
                return this;
            }
            /// <summary>
            /// SmdTestMonth is field 116 with width 4, so under an unsigned reading it holds 0 to
            /// 15.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestMonth()
            {
                this.RequestBuilder.ReadScalar(214, 116, 4, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestMonth(double smdTestMonth)
            {
                this.RequestBuilder.WriteScalar(214, 116, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), smdTestMonth);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestMonth(uint smdTestMonth)
            {
                this.RequestBuilder.WriteRawScalar(214, 116, 4, FapiParameterType.ClientInput, smdTestMonth);
                return this;
            }
            /// <summary>
            /// SmdTestPcName (field 119) and SmdTestPcNameLsb (field 118) are separate 24-bit
            /// fields with their own addresses. Each method here touches only its own field, so a
            /// caller needing both must chain requests for each.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestPcName()
            {
                this.RequestBuilder.ReadScalar(214, 119, 24, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Although typed as double, this field takes whole numbers only under
            /// ufix&lt;24,0&gt;, from 0 to 16,777,215.
            /// </summary>
            public virtual Communication_1_0 SetSmdTestPcName(double smdTestPcName)
            {
                this.RequestBuilder.WriteScalar(214, 119, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdTestPcName);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestPcName(uint smdTestPcName)
            {
                this.RequestBuilder.WriteRawScalar(214, 119, 24, FapiParameterType.ClientInput, smdTestPcName);
                return this;
            }
            /// <summary>
            /// Reads field 118 with width 24, the triple shared with SetSmdTestPcNameLsb and
            /// SetRawSmdTestPcNameLsb.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestPcNameLsb()
            {
                this.RequestBuilder.ReadScalar(214, 118, 24, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestPcNameLsb(double smdTestPcNameLsb)
            {
                this.RequestBuilder.WriteScalar(214, 118, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdTestPcNameLsb);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestPcNameLsb(uint smdTestPcNameLsb)
            {
                this.RequestBuilder.WriteRawScalar(214, 118, 24, FapiParameterType.ClientInput, smdTestPcNameLsb);
                return this;
            }
            /// <summary>
            /// SmdTestSec is field 111 with width 6, the same 0 to 63 range as SmdTestMin.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestSec()
            {
                this.RequestBuilder.ReadScalar(214, 111, 6, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestSec(double smdTestSec)
            {
                this.RequestBuilder.WriteScalar(214, 111, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), smdTestSec);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestSec(uint smdTestSec)
            {
                this.RequestBuilder.WriteRawScalar(214, 111, 6, FapiParameterType.ClientInput, smdTestSec);
                return this;
            }
            /// <summary>
            /// SmdTestStation is field 114 with width 8, giving 0 to 255.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestStation()
            {
                this.RequestBuilder.ReadScalar(214, 114, 8, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// A value such as 200.0 fits in ufix&lt;8,0&gt;; 256.0 needs a ninth bit the field
            /// does not have.
            /// </summary>
            public virtual Communication_1_0 SetSmdTestStation(double smdTestStation)
            {
                this.RequestBuilder.WriteScalar(214, 114, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), smdTestStation);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestStation(uint smdTestStation)
            {
                this.RequestBuilder.WriteRawScalar(214, 114, 8, FapiParameterType.ClientInput, smdTestStation);
                return this;
            }
            /// <summary>
            /// The SmdTestStatus parameters occupy fields 11 through 18, one field per flag, each
            /// with width 1. Each flag has its own Step-typed setter rather than a double or uint
            /// one.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestStatusDefTestComplete()
            {
                this.RequestBuilder.ReadScalar(214, 12, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The SmdTestStatusDefTestCompleteStep_1_0 argument is cast to Step like the other
            /// enumerated setters. The 1-bit width comes only from the address triple, so the step
            /// type must map to a value that fits one bit.
            /// </summary>
            public virtual Communication_1_0 SetSmdTestStatusDefTestComplete(QaParameters.SmdTestStatusDefTestCompleteStep_1_0 smdTestStatusDefTestComplete)
            {
                this.RequestBuilder.WriteScalar(214, 12, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusDefTestComplete)));
                return this;
            }
            public virtual Communication_1_0 GetSmdTestStatusDefTestPass()
            {
                this.RequestBuilder.ReadScalar(214, 13, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusDefTestPass(QaParameters.SmdTestStatusDefTestPassStep_1_0 smdTestStatusDefTestPass)
            {
                this.RequestBuilder.WriteScalar(214, 13, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusDefTestPass)));
                return this;
            }
            public virtual Communication_1_0 GetSmdTestStatusIcRetrimmed()
            {
                this.RequestBuilder.ReadScalar(214, 11, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusIcRetrimmed(QaParameters.SmdTestStatusIcRetrimmedStep_1_0 smdTestStatusIcRetrimmed)
            {
                this.RequestBuilder.WriteScalar(214, 11, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusIcRetrimmed)));
                return this;
            }
            /// <summary>
            /// SmdTestStatusLastTestPass is field 14. The fields in this status group are listed
            /// alphabetically here, not in field order, so the getters and setters below jump
            /// between 11 and 18.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestStatusLastTestPass()
            {
                this.RequestBuilder.ReadScalar(214, 14, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusLastTestPass(QaParameters.SmdTestStatusLastTestPassStep_1_0 smdTestStatusLastTestPass)
            {
                this.RequestBuilder.WriteScalar(214, 14, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusLastTestPass)));
                return this;
            }
            public virtual Communication_1_0 GetSmdTestStatusMauCalOk()
            {
                this.RequestBuilder.ReadScalar(214, 18, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusMauCalOk(QaParameters.SmdTestStatusMauCalOkStep_1_0 smdTestStatusMauCalOk)
            {
                this.RequestBuilder.WriteScalar(214, 18, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusMauCalOk)));
                return this;
            }
            public virtual Communication_1_0 GetSmdTestStatusRetest()
            {
                this.RequestBuilder.ReadScalar(214, 15, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusRetest(QaParameters.SmdTestStatusRetestStep_1_0 smdTestStatusRetest)
            {
                this.RequestBuilder.WriteScalar(214, 15, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusRetest)));
                return this;
            }
            /// <summary>
            /// SmdTestStatusTestNotDefault is field 17 and SmdTestStatusTestUnfinished is field 16.
            /// Their getter and setter pairs must keep the same field number each.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestStatusTestNotDefault()
            {
                this.RequestBuilder.ReadScalar(214, 17, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusTestNotDefault(QaParameters.SmdTestStatusTestNotDefaultStep_1_0 smdTestStatusTestNotDefault)
            {
                this.RequestBuilder.WriteScalar(214, 17, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusTestNotDefault)));
                return this;
            }
            public virtual Communication_1_0 GetSmdTestStatusTestUnfinished()
            {
                this.RequestBuilder.ReadScalar(214, 16, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestStatusTestUnfinished(QaParameters.SmdTestStatusTestUnfinishedStep_1_0 smdTestStatusTestUnfinished)
            {
                this.RequestBuilder.WriteScalar(214, 16, 1, FapiParameterType.ClientInput, ((Step)(smdTestStatusTestUnfinished)));
                return this;
            }
            /// <summary>
            /// SmdTestYear is field 115 with width 5, so only 0 to 31 fit. A larger year number
            /// cannot be stored in this field as it stands.
            /// </summary>
            public virtual Communication_1_0 GetSmdTestYear()
            {
                this.RequestBuilder.ReadScalar(214, 115, 5, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSmdTestYear(double smdTestYear)
            {
                // The format and width both say 5. A value such as 40.0 lies outside the five-bit
                // range, and no check in this method stops it.
                this.RequestBuilder.WriteScalar(214, 115, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdTestYear);
                return this;
            }
            public virtual Communication_1_0 SetRawSmdTestYear(uint smdTestYear)
            {
                this.RequestBuilder.WriteRawScalar(214, 115, 5, FapiParameterType.ClientInput, smdTestYear);
                return this;
            }
            /// <summary>
            /// The Special values occupy fields 131 to 135, each with width 3 (0 to 7). Their
            /// status fields follow at 136 to 140 with width 1. For example, SpecialProcess is 131
            /// and SpecialStatusProcess is 136, an offset of five for each pair.
            /// </summary>
            public virtual Communication_1_0 GetSpecialAmpl()
            {
                this.RequestBuilder.ReadScalar(214, 134, 3, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// ufix&lt;3,0&gt; admits whole numbers 0 to 7, the same range as SmdRetested.
            /// </summary>
            public virtual Communication_1_0 SetSpecialAmpl(double specialAmpl)
            {
                this.RequestBuilder.WriteScalar(214, 134, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), specialAmpl);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialAmpl(uint specialAmpl)
            {
                this.RequestBuilder.WriteRawScalar(214, 134, 3, FapiParameterType.ClientInput, specialAmpl);
                return this;
            }
            /// <summary>
            /// SpecialFinal is field 135, the last of the width-3 Special fields. Its status
            /// counterpart is field 140.
            /// </summary>
            public virtual Communication_1_0 GetSpecialFinal()
            {
                this.RequestBuilder.ReadScalar(214, 135, 3, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialFinal(double specialFinal)
            {
                this.RequestBuilder.WriteScalar(214, 135, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), specialFinal);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialFinal(uint specialFinal)
            {
                this.RequestBuilder.WriteRawScalar(214, 135, 3, FapiParameterType.ClientInput, specialFinal);
                return this;
            }
            /// <summary>
            /// SpecialProcess is field 131, the lowest Special address, even though it appears
            /// after Ampl and Final in this listing.
            /// </summary>
            public virtual Communication_1_0 GetSpecialProcess()
            {
                this.RequestBuilder.ReadScalar(214, 131, 3, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialProcess(double specialProcess)
            {
                this.RequestBuilder.WriteScalar(214, 131, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), specialProcess);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialProcess(uint specialProcess)
            {
                this.RequestBuilder.WriteRawScalar(214, 131, 3, FapiParameterType.ClientInput, specialProcess);
                return this;
            }
            public virtual Communication_1_0 GetSpecialRawMaterial()
            {
                this.RequestBuilder.ReadScalar(214, 132, 3, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialRawMaterial(double specialRawMaterial)
            {
                this.RequestBuilder.WriteScalar(214, 132, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), specialRawMaterial);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialRawMaterial(uint specialRawMaterial)
            {
                this.RequestBuilder.WriteRawScalar(214, 132, 3, FapiParameterType.ClientInput, specialRawMaterial);
                return this;
            }
            /// <summary>
            /// SpecialSmd is field 133 and pairs with SpecialStatusSmd at 138.
            /// </summary>
            public virtual Communication_1_0 GetSpecialSmd()
            {
                this.RequestBuilder.ReadScalar(214, 133, 3, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialSmd(double specialSmd)
            {
                this.RequestBuilder.WriteScalar(214, 133, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), specialSmd);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialSmd(uint specialSmd)
            {
                this.RequestBuilder.WriteRawScalar(214, 133, 3, FapiParameterType.ClientInput, specialSmd);
                return this;
            }
            /// <summary>
            /// The SpecialStatus fields have width 1, so only 0 and 1 fit.
            /// </summary>
            public virtual Communication_1_0 GetSpecialStatusAmpl()
            {
                this.RequestBuilder.ReadScalar(214, 139, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Unlike the SmdTestStatus flags, these 1-bit values are set through a double with
            /// ufix&lt;1,0&gt;. The type does not stop a caller from passing 2.0 or 0.5.
            /// </summary>
            public virtual Communication_1_0 SetSpecialStatusAmpl(double specialStatusAmpl)
            {
                this.RequestBuilder.WriteScalar(214, 139, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), specialStatusAmpl);
                return this;
            }
            /// <summary>
            /// The raw setter accepts any uint for a 1-bit field. Only 0 and 1 have a place in it.
            /// </summary>
            public virtual Communication_1_0 SetRawSpecialStatusAmpl(uint specialStatusAmpl)
            {
                this.RequestBuilder.WriteRawScalar(214, 139, 1, FapiParameterType.ClientInput, specialStatusAmpl);
                return this;
            }
            public virtual Communication_1_0 GetSpecialStatusFinal()
            {
                this.RequestBuilder.ReadScalar(214, 140, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialStatusFinal(double specialStatusFinal)
            {
                this.RequestBuilder.WriteScalar(214, 140, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), specialStatusFinal);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialStatusFinal(uint specialStatusFinal)
            {
                this.RequestBuilder.WriteRawScalar(214, 140, 1, FapiParameterType.ClientInput, specialStatusFinal);
                return this;
            }
            /// <summary>
            /// SpecialStatusProcess is field 136, the first of the five status fields, paired with
            /// SpecialProcess at 131.
            /// </summary>
            public virtual Communication_1_0 GetSpecialStatusProcess()
            {
                this.RequestBuilder.ReadScalar(214, 136, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialStatusProcess(double specialStatusProcess)
            {
                this.RequestBuilder.WriteScalar(214, 136, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), specialStatusProcess);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialStatusProcess(uint specialStatusProcess)
            {
                this.RequestBuilder.WriteRawScalar(214, 136, 1, FapiParameterType.ClientInput, specialStatusProcess);
                return this;
            }
            public virtual Communication_1_0 GetSpecialStatusRawMaterial()
            {
                this.RequestBuilder.ReadScalar(214, 137, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialStatusRawMaterial(double specialStatusRawMaterial)
            {
                this.RequestBuilder.WriteScalar(214, 137, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), specialStatusRawMaterial);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialStatusRawMaterial(uint specialStatusRawMaterial)
            {
                this.RequestBuilder.WriteRawScalar(214, 137, 1, FapiParameterType.ClientInput, specialStatusRawMaterial);
                return this;
            }
            /// <summary>
            /// SpecialStatusSmd is field 138, matching SpecialSmd at 133 under the same five-field
            /// offset.
            /// </summary>
            public virtual Communication_1_0 GetSpecialStatusSmd()
            {
                this.RequestBuilder.ReadScalar(214, 138, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSpecialStatusSmd(double specialStatusSmd)
            {
                this.RequestBuilder.WriteScalar(214, 138, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), specialStatusSmd);
                return this;
            }
            public virtual Communication_1_0 SetRawSpecialStatusSmd(uint specialStatusSmd)
            {
                this.RequestBuilder.WriteRawScalar(214, 138, 1, FapiParameterType.ClientInput, specialStatusSmd);
                return this;
            }
            /// <summary>
            /// SubLotNum is field 1 with width 7, so it spans 0 to 127.
            /// </summary>
            public virtual Communication_1_0 GetSubLotNum()
            {
                this.RequestBuilder.ReadScalar(214, 1, 7, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetSubLotNum(double subLotNum)
            {
                // A value such as 100.0 fits in ufix<7,0>; 128.0 would need an eighth bit.
                this.RequestBuilder.WriteScalar(214, 1, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), subLotNum);
                return this;
            }
            public virtual Communication_1_0 SetRawSubLotNum(uint subLotNum)
            {
                this.RequestBuilder.WriteRawScalar(214, 1, 7, FapiParameterType.ClientInput, subLotNum);
                return this;
            }
            /// <summary>
            /// WorkOrderNum is field 3 with width 24, the same 0 to 16,777,215 range as
            /// SmdSerialNum.
            /// </summary>
            public virtual Communication_1_0 GetWorkOrderNum()
            {
                this.RequestBuilder.ReadScalar(214, 3, 24, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_1_0 SetWorkOrderNum(double workOrderNum)
            {
                // Routed through NumberParameter("ufix<24,0>") like the other 24-bit setters.
                // Every integer in range survives the double exactly.
                this.RequestBuilder.WriteScalar(214, 3, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), workOrderNum);
                return this;
            }
            public virtual Communication_1_0 SetRawWorkOrderNum(uint workOrderNum)
            {
                // Passes the 32-bit uint straight through WriteRawScalar to a 24-bit field. Values
                // above 16,777,215 reach the builder unchanged from this method.
                this.RequestBuilder.WriteRawScalar(214, 3, 24, FapiParameterType.ClientInput, workOrderNum);
                return this;
            }
        }
    }
}
