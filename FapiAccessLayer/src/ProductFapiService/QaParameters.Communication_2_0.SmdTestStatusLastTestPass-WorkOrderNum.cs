/*
 * Adds fluent read and write requests to Communication_2_0 for QA fields that all share the first
 * address value 214u: SMD test status flags, the SMD test year, counts and status bits for special
 * operational data, the sub-lot number and the work order number. Each method passes 214u, a
 * field-specific second value and a width to RequestBuilder, then returns this, so a chain of
 * calls reaches RequestBuilder in the order it is written. Status flags are written as
 * QaParameters step values. Numeric fields have a double setter that goes through a ufix<N,0>
 * NumberParameter and a Raw setter that hands a uint to WriteRawScalar.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters
    {
        public new partial class Communication_2_0 : FapiCommunication
        {
            /// <seealso cref="QaParameters.SmdTestStatusLastTestPassStep_2_0"/>
            public virtual Communication_2_0 SetSmdTestStatusLastTestPass (QaParameters.SmdTestStatusLastTestPassStep_2_0 smdTestStatusLastTestPass)
            {
                // The five SMD test status flags all have width 1 and adjacent second values:
                // LastTestPass 14, Retest 15, TestUnfinished 16, TestNotDefault 17 and MauCalOk
                // 18. The value is the step type itself, with no NumberParameter, so any
                // conversion happens inside the RequestBuilder overload that takes it.
                this.RequestBuilder.WriteScalar (214u, 14u, 1u, FapiParameterType.ClientInput, smdTestStatusLastTestPass);
                // Returning the same instance lets a caller queue several reads and writes in one
                // expression, for example GetSubLotNum().GetWorkOrderNum().
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusMauCalOkStep_2_0"/>
            public virtual Communication_2_0 GetSmdTestStatusMauCalOk ()
            {
                // A read passes only the address triple. Whatever the device returns comes back
                // through RequestBuilder, not through this method, which returns this.
                this.RequestBuilder.ReadScalar (214u, 18u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusMauCalOkStep_2_0"/>
            public virtual Communication_2_0 SetSmdTestStatusMauCalOk (QaParameters.SmdTestStatusMauCalOkStep_2_0 smdTestStatusMauCalOk)
            {
                // This uses the same coordinates as GetSmdTestStatusMauCalOk (214u, 18u, 1u), so a
                // get and a set on this field address the same place.
                this.RequestBuilder.WriteScalar (214u, 18u, 1u, FapiParameterType.ClientInput, smdTestStatusMauCalOk);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusRetestStep_2_0"/>
            public virtual Communication_2_0 GetSmdTestStatusRetest ()
            {
                // Retest uses second value 15, between LastTestPass (14) and TestUnfinished (16).
                this.RequestBuilder.ReadScalar (214u, 15u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusRetestStep_2_0"/>
            public virtual Communication_2_0 SetSmdTestStatusRetest (QaParameters.SmdTestStatusRetestStep_2_0 smdTestStatusRetest)
            {
                // The write carries a SmdTestStatusRetestStep_2_0 value, so only values of that
                // step type can be passed.
                this.RequestBuilder.WriteScalar (214u, 15u, 1u, FapiParameterType.ClientInput, smdTestStatusRetest);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusTestNotDefaultStep_2_0"/>
            public virtual Communication_2_0 GetSmdTestStatusTestNotDefault ()
            {
                // TestNotDefault uses second value 17 and width 1, like the other status flags.
                this.RequestBuilder.ReadScalar (214u, 17u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusTestNotDefaultStep_2_0"/>
            public virtual Communication_2_0 SetSmdTestStatusTestNotDefault (QaParameters.SmdTestStatusTestNotDefaultStep_2_0 smdTestStatusTestNotDefault)
            {
                // This matches GetSmdTestStatusTestNotDefault's triple, which keeps reads and
                // writes of this flag aligned.
                this.RequestBuilder.WriteScalar (214u, 17u, 1u, FapiParameterType.ClientInput, smdTestStatusTestNotDefault);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusTestUnfinishedStep_2_0"/>
            public virtual Communication_2_0 GetSmdTestStatusTestUnfinished ()
            {
                // TestUnfinished uses second value 16. Keep it distinct from its neighbours 15 and
                // 17 when adding fields.
                this.RequestBuilder.ReadScalar (214u, 16u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SmdTestStatusTestUnfinishedStep_2_0"/>
            public virtual Communication_2_0 SetSmdTestStatusTestUnfinished (QaParameters.SmdTestStatusTestUnfinishedStep_2_0 smdTestStatusTestUnfinished)
            {
                // As with the other flag setters, there is no raw or double overload; the step
                // type is the only accepted input.
                this.RequestBuilder.WriteScalar (214u, 16u, 1u, FapiParameterType.ClientInput, smdTestStatusTestUnfinished);
                return this;
            }

            /// <summary>
            /// Expressed as two digit number (i.e. 2016 will be 16).
            /// </summary>
            /// <seealso cref="QaParameters.SmdTestYearStep_2_0"/>
            public virtual Communication_2_0 GetSmdTestYear ()
            {
                // The width 5 matches the ufix<5,0> format the setters use, so a read returns a
                // whole number from 0 to 31, which holds two-digit years such as 16.
                this.RequestBuilder.ReadScalar (214u, 115u, 5u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Expressed as two digit number (i.e. 2016 will be 16).
            /// </summary>
            /// <seealso cref="QaParameters.SmdTestYearStep_2_0"/>
            public virtual Communication_2_0 SetSmdTestYear (double smdTestYear)
            {
                // ufix<5,0> is an unsigned 5-bit whole-number format with no fraction bits. A year
                // of 16.0 is therefore encoded as the integer 16, and values must stay within 0 to
                // 31.
                this.RequestBuilder.WriteScalar (214u, 115u, 5u, FapiParameterType.ClientInput, new NumberParameter ("ufix<5,0>"), smdTestYear);
                return this;
            }

            /// <summary>
            /// Expressed as two digit number (i.e. 2016 will be 16).
            /// </summary>
            /// <seealso cref="QaParameters.SmdTestYearStep_2_0"/>
            public virtual Communication_2_0 SetRawSmdTestYear (uint smdTestYear)
            {
                // WriteRawScalar skips the NumberParameter, so the caller supplies the stored
                // integer directly. Because the format has zero fraction bits, raw 16 and scaled
                // 16.0 describe the same year.
                this.RequestBuilder.WriteRawScalar (214u, 115u, 5u, FapiParameterType.ClientInput, smdTestYear);
                return this;
            }

            /// <summary>
            /// Expected multiplicity of actively written special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialAmplStep_2_0"/>
            public virtual Communication_2_0 GetSpecialAmpl ()
            {
                // The five special-data counts use width 3 and second values 131 to 135: Process
                // 131, RawMaterial 132, Smd 133, Ampl 134 and Final 135.
                this.RequestBuilder.ReadScalar (214u, 134u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Expected multiplicity of actively written special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialAmplStep_2_0"/>
            public virtual Communication_2_0 SetSpecialAmpl (double specialAmpl)
            {
                // ufix<3,0> allows whole numbers 0 to 7, so the expected multiplicity written here
                // must fit in that range.
                this.RequestBuilder.WriteScalar (214u, 134u, 3u, FapiParameterType.ClientInput, new NumberParameter ("ufix<3,0>"), specialAmpl);
                return this;
            }

            /// <summary>
            /// Expected multiplicity of actively written special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialAmplStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialAmpl (uint specialAmpl)
            {
                // The raw overload writes the same 3-bit field as SetSpecialAmpl. Since ufix<3,0>
                // has no fraction bits, raw 5 and scaled 5.0 mean the same count.
                this.RequestBuilder.WriteRawScalar (214u, 134u, 3u, FapiParameterType.ClientInput, specialAmpl);
                return this;
            }

            /// <summary>
            /// Expected multiplicity of actively written special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialFinalStep_2_0"/>
            public virtual Communication_2_0 GetSpecialFinal ()
            {
                // Final is the last of the count fields at 135. Its matching status bit,
                // SpecialStatusFinal, sits five values higher at 140.
                this.RequestBuilder.ReadScalar (214u, 135u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Expected multiplicity of actively written special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialFinalStep_2_0"/>
            public virtual Communication_2_0 SetSpecialFinal (double specialFinal)
            {
                // This uses the same ufix<3,0> format and width 3 as the other special counts. The
                // width argument and the first number in the format string must agree.
                this.RequestBuilder.WriteScalar (214u, 135u, 3u, FapiParameterType.ClientInput, new NumberParameter ("ufix<3,0>"), specialFinal);
                return this;
            }

            /// <summary>
            /// Expected multiplicity of actively written special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialFinalStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialFinal (uint specialFinal)
            {
                // The raw write to (214u, 135u, 3u) takes a uint and passes it on unchanged, with
                // no format object.
                this.RequestBuilder.WriteRawScalar (214u, 135u, 3u, FapiParameterType.ClientInput, specialFinal);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialProcessStep_2_0"/>
            public virtual Communication_2_0 GetSpecialProcess ()
            {
                // Process is the first count field at 131. Its status bit, SpecialStatusProcess,
                // is at 136.
                this.RequestBuilder.ReadScalar (214u, 131u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialProcessStep_2_0"/>
            public virtual Communication_2_0 SetSpecialProcess (double specialProcess)
            {
                // The double value is encoded with ufix<3,0>, so 3.0 becomes the integer 3 in the
                // 3-bit field.
                this.RequestBuilder.WriteScalar (214u, 131u, 3u, FapiParameterType.ClientInput, new NumberParameter ("ufix<3,0>"), specialProcess);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialProcessStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialProcess (uint specialProcess)
            {
                // This raw counterpart of SetSpecialProcess shares its triple, so either setter
                // targets the same field.
                this.RequestBuilder.WriteRawScalar (214u, 131u, 3u, FapiParameterType.ClientInput, specialProcess);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialRawMaterialStep_2_0"/>
            public virtual Communication_2_0 GetSpecialRawMaterial ()
            {
                // RawMaterial's count is at 132 and its status bit at 137, following the same
                // offset of five used by every count/status pair in this class.
                this.RequestBuilder.ReadScalar (214u, 132u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialRawMaterialStep_2_0"/>
            public virtual Communication_2_0 SetSpecialRawMaterial (double specialRawMaterial)
            {
                // The format string and the width 3 repeat the pattern of every special count
                // setter.
                this.RequestBuilder.WriteScalar (214u, 132u, 3u, FapiParameterType.ClientInput, new NumberParameter ("ufix<3,0>"), specialRawMaterial);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialRawMaterialStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialRawMaterial (uint specialRawMaterial)
            {
                // The uint goes straight to WriteRawScalar, so no ufix encoding is applied in this
                // method.
                this.RequestBuilder.WriteRawScalar (214u, 132u, 3u, FapiParameterType.ClientInput, specialRawMaterial);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialSmdStep_2_0"/>
            public virtual Communication_2_0 GetSpecialSmd ()
            {
                // The Smd count is at 133, paired with the SpecialStatusSmd bit at 138.
                this.RequestBuilder.ReadScalar (214u, 133u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialSmdStep_2_0"/>
            public virtual Communication_2_0 SetSpecialSmd (double specialSmd)
            {
                // As with the other counts, any double written here is encoded as a 3-bit unsigned
                // whole number.
                this.RequestBuilder.WriteScalar (214u, 133u, 3u, FapiParameterType.ClientInput, new NumberParameter ("ufix<3,0>"), specialSmd);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialSmdStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialSmd (uint specialSmd)
            {
                // This raw write uses the same coordinates as SetSpecialSmd.
                this.RequestBuilder.WriteRawScalar (214u, 133u, 3u, FapiParameterType.ClientInput, specialSmd);
                return this;
            }

            /// <summary>
            /// Status of special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialStatusAmplStep_2_0"/>
            public virtual Communication_2_0 GetSpecialStatusAmpl ()
            {
                // The status bits have width 1 and second values 136 to 140, in the same order as
                // the counts at 131 to 135.
                this.RequestBuilder.ReadScalar (214u, 139u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Status of special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialStatusAmplStep_2_0"/>
            public virtual Communication_2_0 SetSpecialStatusAmpl (double specialStatusAmpl)
            {
                // ufix<1,0> holds only 0 or 1, so this status value is a single bit.
                this.RequestBuilder.WriteScalar (214u, 139u, 1u, FapiParameterType.ClientInput, new NumberParameter ("ufix<1,0>"), specialStatusAmpl);
                return this;
            }

            /// <summary>
            /// Status of special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialStatusAmplStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialStatusAmpl (uint specialStatusAmpl)
            {
                // The raw form passes the uint unchanged to a 1-bit field, where 0 and 1 are the
                // values the format can hold.
                this.RequestBuilder.WriteRawScalar (214u, 139u, 1u, FapiParameterType.ClientInput, specialStatusAmpl);
                return this;
            }

            /// <summary>
            /// Status of special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialStatusFinalStep_2_0"/>
            public virtual Communication_2_0 GetSpecialStatusFinal ()
            {
                // The Final status bit is at 140, the highest second value in this class.
                this.RequestBuilder.ReadScalar (214u, 140u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Status of special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialStatusFinalStep_2_0"/>
            public virtual Communication_2_0 SetSpecialStatusFinal (double specialStatusFinal)
            {
                // This is the 1-bit ufix<1,0> encoding, the same as the other special status
                // setters.
                this.RequestBuilder.WriteScalar (214u, 140u, 1u, FapiParameterType.ClientInput, new NumberParameter ("ufix<1,0>"), specialStatusFinal);
                return this;
            }

            /// <summary>
            /// Status of special operational data.
            /// </summary>
            /// <seealso cref="QaParameters.SpecialStatusFinalStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialStatusFinal (uint specialStatusFinal)
            {
                // This shares (214u, 140u, 1u) with the scaled setter and the getter.
                this.RequestBuilder.WriteRawScalar (214u, 140u, 1u, FapiParameterType.ClientInput, specialStatusFinal);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusProcessStep_2_0"/>
            public virtual Communication_2_0 GetSpecialStatusProcess ()
            {
                // The Process status bit is at 136, five above its count field at 131.
                this.RequestBuilder.ReadScalar (214u, 136u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusProcessStep_2_0"/>
            public virtual Communication_2_0 SetSpecialStatusProcess (double specialStatusProcess)
            {
                // The double is encoded with ufix<1,0>, so 1.0 becomes the bit value 1.
                this.RequestBuilder.WriteScalar (214u, 136u, 1u, FapiParameterType.ClientInput, new NumberParameter ("ufix<1,0>"), specialStatusProcess);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusProcessStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialStatusProcess (uint specialStatusProcess)
            {
                // This is the raw 1-bit write to the same field as SetSpecialStatusProcess.
                this.RequestBuilder.WriteRawScalar (214u, 136u, 1u, FapiParameterType.ClientInput, specialStatusProcess);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusRawMaterialStep_2_0"/>
            public virtual Communication_2_0 GetSpecialStatusRawMaterial ()
            {
                // The RawMaterial status bit is at 137, paired with its count at 132.
                this.RequestBuilder.ReadScalar (214u, 137u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusRawMaterialStep_2_0"/>
            public virtual Communication_2_0 SetSpecialStatusRawMaterial (double specialStatusRawMaterial)
            {
                // This writes a single ufix<1,0> bit, like every special status setter.
                this.RequestBuilder.WriteScalar (214u, 137u, 1u, FapiParameterType.ClientInput, new NumberParameter ("ufix<1,0>"), specialStatusRawMaterial);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusRawMaterialStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialStatusRawMaterial (uint specialStatusRawMaterial)
            {
                // The uint goes to WriteRawScalar without a format object.
                this.RequestBuilder.WriteRawScalar (214u, 137u, 1u, FapiParameterType.ClientInput, specialStatusRawMaterial);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusSmdStep_2_0"/>
            public virtual Communication_2_0 GetSpecialStatusSmd ()
            {
                // The Smd status bit is at 138, paired with the count at 133.
                this.RequestBuilder.ReadScalar (214u, 138u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusSmdStep_2_0"/>
            public virtual Communication_2_0 SetSpecialStatusSmd (double specialStatusSmd)
            {
                // This is the same 1-bit encoding as the other status fields.
                this.RequestBuilder.WriteScalar (214u, 138u, 1u, FapiParameterType.ClientInput, new NumberParameter ("ufix<1,0>"), specialStatusSmd);
                return this;
            }

            /// <seealso cref="QaParameters.SpecialStatusSmdStep_2_0"/>
            public virtual Communication_2_0 SetRawSpecialStatusSmd (uint specialStatusSmd)
            {
                // This raw write shares its coordinates with SetSpecialStatusSmd.
                this.RequestBuilder.WriteRawScalar (214u, 138u, 1u, FapiParameterType.ClientInput, specialStatusSmd);
                return this;
            }

            /// <seealso cref="QaParameters.SubLotNumStep_2_0"/>
            public virtual Communication_2_0 GetSubLotNum ()
            {
                // The sub-lot number uses width 7, so ufix<7,0> limits it to whole numbers 0 to
                // 127.
                this.RequestBuilder.ReadScalar (214u, 1u, 7u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.SubLotNumStep_2_0"/>
            public virtual Communication_2_0 SetSubLotNum (double subLotNum)
            {
                // A value of 42.0 is encoded as the 7-bit integer 42. The width 7 must match the
                // format string.
                this.RequestBuilder.WriteScalar (214u, 1u, 7u, FapiParameterType.ClientInput, new NumberParameter ("ufix<7,0>"), subLotNum);
                return this;
            }

            /// <seealso cref="QaParameters.SubLotNumStep_2_0"/>
            public virtual Communication_2_0 SetRawSubLotNum (uint subLotNum)
            {
                // The raw form hands the uint to the same 7-bit field without ufix encoding.
                this.RequestBuilder.WriteRawScalar (214u, 1u, 7u, FapiParameterType.ClientInput, subLotNum);
                return this;
            }

            /// <seealso cref="QaParameters.WorkOrderNumStep_2_0"/>
            public virtual Communication_2_0 GetWorkOrderNum ()
            {
                // The work order number is the widest field in this class, with width 24 and a
                // ufix<24,0> range of 0 to 16777215.
                this.RequestBuilder.ReadScalar (214u, 3u, 24u, FapiParameterType.ClientInput);
                return this;
            }

            /// <seealso cref="QaParameters.WorkOrderNumStep_2_0"/>
            public virtual Communication_2_0 SetWorkOrderNum (double workOrderNum)
            {
                // The double passes through ufix<24,0>, so only whole numbers up to 16777215 fit
                // the 24-bit field.
                this.RequestBuilder.WriteScalar (214u, 3u, 24u, FapiParameterType.ClientInput, new NumberParameter ("ufix<24,0>"), workOrderNum);
                return this;
            }

            /// <seealso cref="QaParameters.WorkOrderNumStep_2_0"/>
            public virtual Communication_2_0 SetRawWorkOrderNum (uint workOrderNum)
            {
                // This is the raw 24-bit write. A uint can exceed 16777215, so callers must keep
                // the value inside the field's range.
                this.RequestBuilder.WriteRawScalar (214u, 3u, 24u, FapiParameterType.ClientInput, workOrderNum);
                return this;
            }
        }
    }
}
