/*
 * Builds read and write requests for a fixed set of QA scalar parameters through a fluent
 * interface. Each method makes one call on the inherited RequestBuilder with a constant triple of
 * unsigned values, 214 always first, then returns the same Communication_1_1 instance so calls can
 * be chained. Getters only hand a read to RequestBuilder and return no parameter value. Setters
 * come in up to three forms: enum values cast to Step, doubles paired with a NumberParameter
 * format string, and uint values passed unchanged to WriteRawScalar. RequestBuilder is the only
 * state the methods share, so chained calls reach it in the order written.
 */
#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiService
{
	using System;
	using FapiAccessLayer.ProductFapiConfiguration;


    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        public partial class Communication_1_1 : FapiCommunication
        {
            /// <summary>
            /// Pairs with SetSmdTestStatusLastTestPass, which uses the same 214, 14, 1 triple.
            /// Changing the numbers in one method but not the other would make the getter and
            /// setter refer to different arguments.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestStatusLastTestPass()
            {
                this.RequestBuilder.ReadScalar(214u, 14u, 1u, FapiParameterType.ClientInput);
                // Returning this lets a caller chain calls, for example
                // GetSubLotNum().GetWorkOrderNum(), and both reads go to the same RequestBuilder
                // in that order.
                return this;
            }

            /// <summary>
            /// The parameter is typed with the enum from the base configuration class rather than a
            /// number. Only that enum's values can be passed without an explicit cast.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetSmdTestStatusLastTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusLastTestPassStep_1_1 smdTestStatusLastTestPass)
            {
                // The enum is cast to Step, and WriteScalar gets no NumberParameter format here,
                // unlike the double setters further down.
                this.RequestBuilder.WriteScalar(214u, 14u, 1u, FapiParameterType.ClientInput, (Step)smdTestStatusLastTestPass);
                return this;
            }

            /// <summary>
            /// The status flags use second arguments 14 through 18, all with width 1, but not in
            /// declaration order: LastTestPass 14, Retest 15, TestUnfinished 16, TestNotDefault 17,
            /// MauCalOk 18. Copy the numbers from the code rather than inferring them from
            /// position.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestStatusMauCalOk()
            {
                this.RequestBuilder.ReadScalar(214u, 18u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSmdTestStatusMauCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusMauCalOkStep_1_1 smdTestStatusMauCalOk)
            {
                // Uses the same Step cast pattern as the other status flag setters, with 18 as the
                // second argument.
                this.RequestBuilder.WriteScalar(214u, 18u, 1u, FapiParameterType.ClientInput, (Step)smdTestStatusMauCalOk);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSmdTestStatusRetest()
            {
                this.RequestBuilder.ReadScalar(214u, 15u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSmdTestStatusRetest(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusRetestStep_1_1 smdTestStatusRetest)
            {
                // Retest is 15, which sits between LastTestPass at 14 and TestUnfinished at 16.
                this.RequestBuilder.WriteScalar(214u, 15u, 1u, FapiParameterType.ClientInput, (Step)smdTestStatusRetest);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSmdTestStatusTestNotDefault()
            {
                this.RequestBuilder.ReadScalar(214u, 17u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSmdTestStatusTestNotDefault(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusTestNotDefaultStep_1_1 smdTestStatusTestNotDefault)
            {
                // TestNotDefault is 17 in both its getter and setter.
                this.RequestBuilder.WriteScalar(214u, 17u, 1u, FapiParameterType.ClientInput, (Step)smdTestStatusTestNotDefault);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSmdTestStatusTestUnfinished()
            {
                this.RequestBuilder.ReadScalar(214u, 16u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSmdTestStatusTestUnfinished(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdTestStatusTestUnfinishedStep_1_1 smdTestStatusTestUnfinished)
            {
                // TestUnfinished is 16. This is the last enum-based setter in the class; every
                // setter after it takes a double or a uint.
                this.RequestBuilder.WriteScalar(214u, 16u, 1u, FapiParameterType.ClientInput, (Step)smdTestStatusTestUnfinished);
                return this;
            }

            /// <summary>
            /// The year value uses 115 with width 5, matching the ufix&lt;5,0&gt; format its setter
            /// passes.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSmdTestYear()
            {
                this.RequestBuilder.ReadScalar(214u, 115u, 5u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSmdTestYear(double smdTestYear)
            {
                // WriteScalar receives the double together with a NumberParameter built from
                // ufix<5,0>, whose first number equals the width argument 5. A new NumberParameter
                // is created on every call, and the (double) cast changes nothing because the
                // parameter is already a double.
                this.RequestBuilder.WriteScalar(214u, 115u, 5u, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), (double)smdTestYear);
                return this;
            }

            /// <summary>
            /// The raw form skips NumberParameter and passes the uint straight to WriteRawScalar.
            /// For example, SetSmdTestYear(7.0) and SetRawSmdTestYear(7) both use 214, 115, 5, but
            /// they reach different RequestBuilder methods.
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawSmdTestYear(uint smdTestYear)
            {
                this.RequestBuilder.WriteRawScalar(214u, 115u, 5u, FapiParameterType.ClientInput, smdTestYear);
                return this;
            }

            /// <summary>
            /// The five Special values use second arguments 131 to 135, each with width 3 and
            /// format ufix&lt;3,0&gt;: Process 131, RawMaterial 132, Smd 133, Ampl 134, Final 135.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSpecialAmpl()
            {
                this.RequestBuilder.ReadScalar(214u, 134u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialAmpl(double specialAmpl)
            {
                // As with the year, the width argument 3 and the first number in ufix<3,0> must
                // stay equal if either is changed.
                this.RequestBuilder.WriteScalar(214u, 134u, 3u, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), (double)specialAmpl);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialAmpl(uint specialAmpl)
            {
                this.RequestBuilder.WriteRawScalar(214u, 134u, 3u, FapiParameterType.ClientInput, specialAmpl);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialFinal()
            {
                this.RequestBuilder.ReadScalar(214u, 135u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialFinal(double specialFinal)
            {
                // Final is 135, the highest of the Special values.
                this.RequestBuilder.WriteScalar(214u, 135u, 3u, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), (double)specialFinal);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialFinal(uint specialFinal)
            {
                this.RequestBuilder.WriteRawScalar(214u, 135u, 3u, FapiParameterType.ClientInput, specialFinal);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialProcess()
            {
                this.RequestBuilder.ReadScalar(214u, 131u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialProcess(double specialProcess)
            {
                // Process is 131, the lowest of the Special values, even though it is declared
                // third.
                this.RequestBuilder.WriteScalar(214u, 131u, 3u, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), (double)specialProcess);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialProcess(uint specialProcess)
            {
                this.RequestBuilder.WriteRawScalar(214u, 131u, 3u, FapiParameterType.ClientInput, specialProcess);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialRawMaterial()
            {
                this.RequestBuilder.ReadScalar(214u, 132u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialRawMaterial(double specialRawMaterial)
            {
                // RawMaterial uses 132 in all three of its methods.
                this.RequestBuilder.WriteScalar(214u, 132u, 3u, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), (double)specialRawMaterial);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialRawMaterial(uint specialRawMaterial)
            {
                this.RequestBuilder.WriteRawScalar(214u, 132u, 3u, FapiParameterType.ClientInput, specialRawMaterial);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialSmd()
            {
                this.RequestBuilder.ReadScalar(214u, 133u, 3u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialSmd(double specialSmd)
            {
                // Smd uses 133 in all three of its methods.
                this.RequestBuilder.WriteScalar(214u, 133u, 3u, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), (double)specialSmd);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialSmd(uint specialSmd)
            {
                this.RequestBuilder.WriteRawScalar(214u, 133u, 3u, FapiParameterType.ClientInput, specialSmd);
                return this;
            }

            /// <summary>
            /// The five SpecialStatus values use 136 to 140 with width 1. Each sits five above its
            /// Special counterpart in the same order: Process 131 to 136, RawMaterial 132 to 137,
            /// Smd 133 to 138, Ampl 134 to 139, Final 135 to 140.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSpecialStatusAmpl()
            {
                this.RequestBuilder.ReadScalar(214u, 139u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialStatusAmpl(double specialStatusAmpl)
            {
                // The SmdTestStatus flags also use width 1, but these take a double formatted as
                // ufix<1,0> instead of an enum cast to Step. Both ways of writing a one-wide value
                // exist in this class.
                this.RequestBuilder.WriteScalar(214u, 139u, 1u, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), (double)specialStatusAmpl);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialStatusAmpl(uint specialStatusAmpl)
            {
                // The uint is passed unchanged with width 1. Nothing in this method limits it to
                // values that fit that width.
                this.RequestBuilder.WriteRawScalar(214u, 139u, 1u, FapiParameterType.ClientInput, specialStatusAmpl);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialStatusFinal()
            {
                this.RequestBuilder.ReadScalar(214u, 140u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialStatusFinal(double specialStatusFinal)
            {
                // Final status is 140, five above SpecialFinal at 135.
                this.RequestBuilder.WriteScalar(214u, 140u, 1u, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), (double)specialStatusFinal);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialStatusFinal(uint specialStatusFinal)
            {
                this.RequestBuilder.WriteRawScalar(214u, 140u, 1u, FapiParameterType.ClientInput, specialStatusFinal);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialStatusProcess()
            {
                this.RequestBuilder.ReadScalar(214u, 136u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialStatusProcess(double specialStatusProcess)
            {
                // Process status is 136, five above SpecialProcess at 131.
                this.RequestBuilder.WriteScalar(214u, 136u, 1u, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), (double)specialStatusProcess);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialStatusProcess(uint specialStatusProcess)
            {
                this.RequestBuilder.WriteRawScalar(214u, 136u, 1u, FapiParameterType.ClientInput, specialStatusProcess);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialStatusRawMaterial()
            {
                this.RequestBuilder.ReadScalar(214u, 137u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialStatusRawMaterial(double specialStatusRawMaterial)
            {
                // RawMaterial status is 137, five above SpecialRawMaterial at 132.
                this.RequestBuilder.WriteScalar(214u, 137u, 1u, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), (double)specialStatusRawMaterial);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialStatusRawMaterial(uint specialStatusRawMaterial)
            {
                this.RequestBuilder.WriteRawScalar(214u, 137u, 1u, FapiParameterType.ClientInput, specialStatusRawMaterial);
                return this;
            }

            public virtual QaParameters.Communication_1_1 GetSpecialStatusSmd()
            {
                this.RequestBuilder.ReadScalar(214u, 138u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSpecialStatusSmd(double specialStatusSmd)
            {
                // Smd status is 138, five above SpecialSmd at 133.
                this.RequestBuilder.WriteScalar(214u, 138u, 1u, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), (double)specialStatusSmd);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSpecialStatusSmd(uint specialStatusSmd)
            {
                this.RequestBuilder.WriteRawScalar(214u, 138u, 1u, FapiParameterType.ClientInput, specialStatusSmd);
                return this;
            }

            /// <summary>
            /// SubLotNum uses 1 as its second argument, with width 7.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetSubLotNum()
            {
                this.RequestBuilder.ReadScalar(214u, 1u, 7u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetSubLotNum(double subLotNum)
            {
                // The format string ufix<7,0> repeats the width 7 passed just before it.
                this.RequestBuilder.WriteScalar(214u, 1u, 7u, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), (double)subLotNum);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawSubLotNum(uint subLotNum)
            {
                this.RequestBuilder.WriteRawScalar(214u, 1u, 7u, FapiParameterType.ClientInput, subLotNum);
                return this;
            }

            /// <summary>
            /// WorkOrderNum uses 3 as its second argument and has the largest width in this class,
            /// 24.
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetWorkOrderNum()
            {
                this.RequestBuilder.ReadScalar(214u, 3u, 24u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetWorkOrderNum(double workOrderNum)
            {
                // Every double setter builds its format the same way, ufix<n,0> with n equal to
                // the width argument, so here n is 24.
                this.RequestBuilder.WriteScalar(214u, 3u, 24u, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), (double)workOrderNum);
                return this;
            }

            public virtual QaParameters.Communication_1_1 SetRawWorkOrderNum(uint workOrderNum)
            {
                // No range check happens here: the uint goes to WriteRawScalar exactly as given,
                // whatever its size compared with the width argument 24.
                this.RequestBuilder.WriteRawScalar(214u, 3u, 24u, FapiParameterType.ClientInput, workOrderNum);
                return this;
            }
        }
    }
}
#pragma warning restore 1591
