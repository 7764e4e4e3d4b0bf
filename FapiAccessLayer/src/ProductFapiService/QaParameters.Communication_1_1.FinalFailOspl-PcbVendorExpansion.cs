/*
 * Exposes fluent get and set calls for a block of scalar fields that all share the first address
 * value 214, each field fixed by its own offset and width. Getters pass offset and width to
 * RequestBuilder.ReadScalar. Setters pass them to WriteScalar with either a typed step value or a
 * double plus a NumberParameter whose ufix format repeats the width. Raw setters pass them to
 * WriteRawScalar with a UInt32 and no format. No method keeps state or returns data: each hands
 * its arguments to the shared RequestBuilder and returns this, so chained calls reach the builder
 * in the order written, always tagged FapiParameterType.ClientInput.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        public partial class Communication_1_1 : FapiCommunication
        {
            //FinalFailOspl
            /// <summary>
            /// SET finalFailOspl
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailOspl(QaParameters.FinalFailOsplStep_1_1 finalFailOspl)
            {
                // The step value goes to a WriteScalar overload that takes no NumberParameter,
                // unlike the double-based setters further down; the field sits at offset 95 and is
                // 1 wide.
                this.RequestBuilder.WriteScalar(214, 95, 1, FapiParameterType.ClientInput, finalFailOspl);
                // Returning this lets calls chain on one Communication_1_1, e.g.
                // SetFinalFailOspl(a).GetFinalFailOther() reaches RequestBuilder as a write at
                // offset 95 followed by a read at offset 77.
                return this;
            }

            //FinalFailOther
            /// <summary>
            /// GET finalFailOther
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailOther()
            {
                // Only offset 77 and width 1 are handed to ReadScalar; the method returns this,
                // not the field's value, so no value comes back from this call itself.
                this.RequestBuilder.ReadScalar(214, 77, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailOther
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailOther(QaParameters.FinalFailOtherStep_1_1 finalFailOther)
            {
                // Offset 77 and width 1 must stay identical to GetFinalFailOther above; if the
                // pair drifted apart, a value written here would not be the one that getter reads.
                this.RequestBuilder.WriteScalar(214, 77, 1, FapiParameterType.ClientInput, finalFailOther);
                return this;
            }

            //FinalFailPb
            /// <summary>
            /// GET finalFailPb
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailPb()
            {
                // The FinalFail offsets are not in method order: FinalFailThd is 83, FinalFailRtg
                // 85, FinalFailRec3 86, FinalFailWl 89, FinalFailPb 91, so an offset cannot be
                // worked out from a field's position in this file.
                this.RequestBuilder.ReadScalar(214, 91, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailPb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailPb(QaParameters.FinalFailPbStep_1_1 finalFailPb)
            {
                // Same offset 91 and width 1 as GetFinalFailPb; the step type is passed through
                // without a format argument.
                this.RequestBuilder.WriteScalar(214, 91, 1, FapiParameterType.ClientInput, finalFailPb);
                return this;
            }

            //FinalFailRec3
            /// <summary>
            /// GET finalFailRec3
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailRec3()
            {
                // Reads the 1-wide field at offset 86.
                this.RequestBuilder.ReadScalar(214, 86, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailRec3
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailRec3(QaParameters.FinalFailRec3Step_1_1 finalFailRec3)
            {
                // Writes the same 1-wide field at offset 86 that GetFinalFailRec3 reads.
                this.RequestBuilder.WriteScalar(214, 86, 1, FapiParameterType.ClientInput, finalFailRec3);
                return this;
            }

            //FinalFailRtg
            /// <summary>
            /// GET finalFailRtg
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailRtg()
            {
                // Offset 85 lies directly below FinalFailRec3 at 86, so swapping the two constants
                // would silently read the neighbouring flag.
                this.RequestBuilder.ReadScalar(214, 85, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailRtg
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailRtg(QaParameters.FinalFailRtgStep_1_1 finalFailRtg)
            {
                // The step value is forwarded as is; any check that it fits width 1 is not done in
                // this method.
                this.RequestBuilder.WriteScalar(214, 85, 1, FapiParameterType.ClientInput, finalFailRtg);
                return this;
            }

            //FinalFailTcoil
            /// <summary>
            /// GET finalFailTcoil
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailTcoil()
            {
                // Reads the 1-wide field at offset 92.
                this.RequestBuilder.ReadScalar(214, 92, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailTcoil
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailTcoil(QaParameters.FinalFailTcoilStep_1_1 finalFailTcoil)
            {
                // Writes offset 92 with width 1, matching GetFinalFailTcoil.
                this.RequestBuilder.WriteScalar(214, 92, 1, FapiParameterType.ClientInput, finalFailTcoil);
                return this;
            }

            //FinalFailThd
            /// <summary>
            /// GET finalFailThd
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailThd()
            {
                // FinalFailThd at 83 is the lowest offset among the FinalFail fields in this file.
                this.RequestBuilder.ReadScalar(214, 83, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailThd
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailThd(QaParameters.FinalFailThdStep_1_1 finalFailThd)
            {
                // Pairs with GetFinalFailThd through the shared offset 83 and width 1.
                this.RequestBuilder.WriteScalar(214, 83, 1, FapiParameterType.ClientInput, finalFailThd);
                return this;
            }

            //FinalFailVc
            /// <summary>
            /// GET finalFailVc
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailVc()
            {
                // Offset 93 sits between FinalFailTcoil at 92 and FinalFailOspl at 95.
                this.RequestBuilder.ReadScalar(214, 93, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailVc
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailVc(QaParameters.FinalFailVcStep_1_1 finalFailVc)
            {
                // Writes the step value to offset 93 with width 1.
                this.RequestBuilder.WriteScalar(214, 93, 1, FapiParameterType.ClientInput, finalFailVc);
                return this;
            }

            //FinalFailWl
            /// <summary>
            /// GET finalFailWl
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalFailWl()
            {
                // Reads the 1-wide field at offset 89.
                this.RequestBuilder.ReadScalar(214, 89, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalFailWl
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalFailWl(QaParameters.FinalFailWlStep_1_1 finalFailWl)
            {
                // Keeps offset 89 and width 1 in step with GetFinalFailWl.
                this.RequestBuilder.WriteScalar(214, 89, 1, FapiParameterType.ClientInput, finalFailWl);
                return this;
            }

            //FinalPartNumLsb
            /// <summary>
            /// GET finalPartNumLsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalPartNumLsb()
            {
                // This field is 3 wide at offset 120, while FinalPartNumMsb at offset 121 is 24
                // wide, so each half needs its own width constant and the two cannot share one.
                this.RequestBuilder.ReadScalar(214, 120, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalPartNumLsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalPartNumLsb(double finalPartNumLsb)
            {
                // Worked trace: SetFinalPartNumLsb(5) calls WriteScalar(214, 120, 3, ClientInput,
                // NumberParameter("ufix<3,0>"), 5.0). The 3 in the format string repeats the width
                // argument; changing one without the other hands the builder two different widths
                // for one field.
                this.RequestBuilder.WriteScalar(214, 120, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), finalPartNumLsb);
                return this;
            }

            /// <summary>
            /// SET Raw finalPartNumLsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalPartNumLsb(UInt32 finalPartNumLsb)
            {
                // The raw form passes the UInt32 with no NumberParameter; no range check happens
                // here, so SetRawFinalPartNumLsb(9) forwards 9 unchanged even though the field is
                // 3 wide.
                this.RequestBuilder.WriteRawScalar(214, 120, 3, FapiParameterType.ClientInput, finalPartNumLsb);
                return this;
            }

            //FinalPartNumMsb
            /// <summary>
            /// GET finalPartNumMsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalPartNumMsb()
            {
                // Reads the 24-wide field at offset 121.
                this.RequestBuilder.ReadScalar(214, 121, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalPartNumMsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalPartNumMsb(double finalPartNumMsb)
            {
                // SetFinalPartNumMsb(1000) calls WriteScalar(214, 121, 24, ClientInput,
                // NumberParameter("ufix<24,0>"), 1000.0); any rounding or range handling of the
                // double is left to WriteScalar and NumberParameter.
                this.RequestBuilder.WriteScalar(214, 121, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), finalPartNumMsb);
                return this;
            }

            /// <summary>
            /// SET Raw finalPartNumMsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalPartNumMsb(UInt32 finalPartNumMsb)
            {
                // Writes the same offset 121 and width 24 through the raw path, bypassing the ufix
                // format.
                this.RequestBuilder.WriteRawScalar(214, 121, 24, FapiParameterType.ClientInput, finalPartNumMsb);
                return this;
            }

            //FinalPlmVersion
            /// <summary>
            /// GET finalPlmVersion
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalPlmVersion()
            {
                // Reads the 4-wide field at offset 154.
                this.RequestBuilder.ReadScalar(214, 154, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalPlmVersion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalPlmVersion(double finalPlmVersion)
            {
                // The format ufix<4,0> repeats width 4; keep it matched to the width argument on
                // this line and in the raw setter below.
                this.RequestBuilder.WriteScalar(214, 154, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), finalPlmVersion);
                return this;
            }

            /// <summary>
            /// SET Raw finalPlmVersion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalPlmVersion(UInt32 finalPlmVersion)
            {
                // Same offset 154 and width 4 as the double-based setter, but takes the UInt32
                // directly.
                this.RequestBuilder.WriteRawScalar(214, 154, 4, FapiParameterType.ClientInput, finalPlmVersion);
                return this;
            }

            //FinalRetested
            /// <summary>
            /// GET finalRetested
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalRetested()
            {
                // Offset 64 sits between FinalTestExpansion at 63 and the FinalTestStatus flags
                // starting at 65; this field is 3 wide.
                this.RequestBuilder.ReadScalar(214, 64, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalRetested
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalRetested(double finalRetested)
            {
                // SetFinalRetested(2) calls WriteScalar(214, 64, 3, ClientInput,
                // NumberParameter("ufix<3,0>"), 2.0).
                this.RequestBuilder.WriteScalar(214, 64, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), finalRetested);
                return this;
            }

            /// <summary>
            /// SET Raw finalRetested
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalRetested(UInt32 finalRetested)
            {
                // Raw write of offset 64, width 3, with no format argument.
                this.RequestBuilder.WriteRawScalar(214, 64, 3, FapiParameterType.ClientInput, finalRetested);
                return this;
            }

            //FinalTestDay
            /// <summary>
            /// GET finalTestDay
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestDay()
            {
                // The final-test time fields are not laid out in calendar order: hour 122, minute
                // 123, second 124, year 126, month 127, day 128; this one is day at 128, 5 wide.
                this.RequestBuilder.ReadScalar(214, 128, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestDay
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestDay(double finalTestDay)
            {
                // ufix<5,0> repeats the width 5 used by GetFinalTestDay.
                this.RequestBuilder.WriteScalar(214, 128, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestDay);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestDay
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestDay(UInt32 finalTestDay)
            {
                // Raw write of offset 128, width 5.
                this.RequestBuilder.WriteRawScalar(214, 128, 5, FapiParameterType.ClientInput, finalTestDay);
                return this;
            }

            //FinalTestExpansion
            /// <summary>
            /// GET finalTestExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestExpansion()
            {
                // Reads the 9-wide field at offset 63.
                this.RequestBuilder.ReadScalar(214, 63, 9, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestExpansion(double finalTestExpansion)
            {
                // Offset 63 and the 9 in ufix<9,0> must match GetFinalTestExpansion and
                // SetRawFinalTestExpansion.
                this.RequestBuilder.WriteScalar(214, 63, 9, FapiParameterType.ClientInput, new NumberParameter("ufix<9,0>"), finalTestExpansion);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestExpansion(UInt32 finalTestExpansion)
            {
                // Passes the UInt32 straight to WriteRawScalar for offset 63, width 9.
                this.RequestBuilder.WriteRawScalar(214, 63, 9, FapiParameterType.ClientInput, finalTestExpansion);
                return this;
            }

            //FinalTestHour
            /// <summary>
            /// GET finalTestHour
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestHour()
            {
                // Reads offset 122, width 5, the lowest offset of the final-test time fields.
                this.RequestBuilder.ReadScalar(214, 122, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestHour
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestHour(double finalTestHour)
            {
                // SetFinalTestHour(14) calls WriteScalar(214, 122, 5, ClientInput,
                // NumberParameter("ufix<5,0>"), 14.0).
                this.RequestBuilder.WriteScalar(214, 122, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestHour);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestHour
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestHour(UInt32 finalTestHour)
            {
                // Raw write of offset 122, width 5.
                this.RequestBuilder.WriteRawScalar(214, 122, 5, FapiParameterType.ClientInput, finalTestHour);
                return this;
            }

            //FinalTestMin
            /// <summary>
            /// GET finalTestMin
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestMin()
            {
                // Minute at offset 123 is 6 wide, one wider than hour at 122.
                this.RequestBuilder.ReadScalar(214, 123, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestMin
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestMin(double finalTestMin)
            {
                // The format ufix<6,0> follows the 6 width, not the 5 used by hour.
                this.RequestBuilder.WriteScalar(214, 123, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), finalTestMin);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestMin
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestMin(UInt32 finalTestMin)
            {
                // Raw write of offset 123, width 6; SetRawFinalTestMin(42) forwards 42 unchanged.
                this.RequestBuilder.WriteRawScalar(214, 123, 6, FapiParameterType.ClientInput, finalTestMin);
                return this;
            }

            //FinalTestMonth
            /// <summary>
            /// GET finalTestMonth
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestMonth()
            {
                // Reads offset 127, width 4.
                this.RequestBuilder.ReadScalar(214, 127, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestMonth
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestMonth(double finalTestMonth)
            {
                // SetFinalTestMonth(11) calls WriteScalar(214, 127, 4, ClientInput,
                // NumberParameter("ufix<4,0>"), 11.0).
                this.RequestBuilder.WriteScalar(214, 127, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), finalTestMonth);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestMonth
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestMonth(UInt32 finalTestMonth)
            {
                // Raw write of offset 127, width 4.
                this.RequestBuilder.WriteRawScalar(214, 127, 4, FapiParameterType.ClientInput, finalTestMonth);
                return this;
            }

            //FinalTestPcName
            /// <summary>
            /// GET finalTestPcName
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestPcName()
            {
                // FinalTestPcName at 130 and FinalTestPcNameLsb at 129 are separate fields, both
                // 24 wide; copying one method's offset into the other would address the
                // neighbouring field.
                this.RequestBuilder.ReadScalar(214, 130, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestPcName
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestPcName(double finalTestPcName)
            {
                // Takes a double despite the field's name; the 24 in ufix<24,0> must match the
                // width argument.
                this.RequestBuilder.WriteScalar(214, 130, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), finalTestPcName);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestPcName
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestPcName(UInt32 finalTestPcName)
            {
                // Raw write of offset 130, width 24.
                this.RequestBuilder.WriteRawScalar(214, 130, 24, FapiParameterType.ClientInput, finalTestPcName);
                return this;
            }

            //FinalTestPcNameLsb
            /// <summary>
            /// GET finalTestPcNameLsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestPcNameLsb()
            {
                // Reads offset 129, width 24, one below FinalTestPcName.
                this.RequestBuilder.ReadScalar(214, 129, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestPcNameLsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestPcNameLsb(double finalTestPcNameLsb)
            {
                // Writes offset 129 through the ufix<24,0> format.
                this.RequestBuilder.WriteScalar(214, 129, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), finalTestPcNameLsb);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestPcNameLsb
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestPcNameLsb(UInt32 finalTestPcNameLsb)
            {
                // Raw write of offset 129, width 24.
                this.RequestBuilder.WriteRawScalar(214, 129, 24, FapiParameterType.ClientInput, finalTestPcNameLsb);
                return this;
            }

            //FinalTestSec
            /// <summary>
            /// GET finalTestSec
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestSec()
            {
                // Second at offset 124 is 6 wide, the same as minute at 123.
                this.RequestBuilder.ReadScalar(214, 124, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestSec
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestSec(double finalTestSec)
            {
                // SetFinalTestSec(30) calls WriteScalar(214, 124, 6, ClientInput,
                // NumberParameter("ufix<6,0>"), 30.0).
                this.RequestBuilder.WriteScalar(214, 124, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), finalTestSec);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestSec
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestSec(UInt32 finalTestSec)
            {
                // Raw write of offset 124, width 6.
                this.RequestBuilder.WriteRawScalar(214, 124, 6, FapiParameterType.ClientInput, finalTestSec);
                return this;
            }

            //FinalTestStation
            /// <summary>
            /// GET finalTestStation
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStation()
            {
                // Reads offset 125, width 8, which sits between second at 124 and year at 126.
                this.RequestBuilder.ReadScalar(214, 125, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStation
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStation(double finalTestStation)
            {
                // The ufix<8,0> format repeats width 8.
                this.RequestBuilder.WriteScalar(214, 125, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), finalTestStation);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestStation
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestStation(UInt32 finalTestStation)
            {
                // Raw write of offset 125, width 8.
                this.RequestBuilder.WriteRawScalar(214, 125, 8, FapiParameterType.ClientInput, finalTestStation);
                return this;
            }

            //FinalTestStatusDefTestComplete
            /// <summary>
            /// GET finalTestStatusDefTestComplete
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusDefTestComplete()
            {
                // The FinalTestStatus accessors in this file cover offsets 65 through 76, one
                // field per offset, each 1 wide and set through its own step type; this one is 66.
                this.RequestBuilder.ReadScalar(214, 66, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusDefTestComplete
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusDefTestComplete(QaParameters.FinalTestStatusDefTestCompleteStep_1_1 finalTestStatusDefTestComplete)
            {
                // Writes the step value to offset 66 with no format argument.
                this.RequestBuilder.WriteScalar(214, 66, 1, FapiParameterType.ClientInput, finalTestStatusDefTestComplete);
                return this;
            }

            //FinalTestStatusDefTestPass
            /// <summary>
            /// GET finalTestStatusDefTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusDefTestPass()
            {
                // Reads offset 67, width 1.
                this.RequestBuilder.ReadScalar(214, 67, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusDefTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusDefTestPass(QaParameters.FinalTestStatusDefTestPassStep_1_1 finalTestStatusDefTestPass)
            {
                // Writes offset 67, width 1.
                this.RequestBuilder.WriteScalar(214, 67, 1, FapiParameterType.ClientInput, finalTestStatusDefTestPass);
                return this;
            }

            //FinalTestStatusFogCalOk
            /// <summary>
            /// GET finalTestStatusFogCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusFogCalOk()
            {
                // Reads offset 73, width 1.
                this.RequestBuilder.ReadScalar(214, 73, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusFogCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusFogCalOk(QaParameters.FinalTestStatusFogCalOkStep_1_1 finalTestStatusFogCalOk)
            {
                // Writes offset 73, width 1.
                this.RequestBuilder.WriteScalar(214, 73, 1, FapiParameterType.ClientInput, finalTestStatusFogCalOk);
                return this;
            }

            //FinalTestStatusIcRetrimmed
            /// <summary>
            /// GET finalTestStatusIcRetrimmed
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusIcRetrimmed()
            {
                // Offset 65 is the lowest of the status flags, directly above FinalRetested at 64.
                this.RequestBuilder.ReadScalar(214, 65, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusIcRetrimmed
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusIcRetrimmed(QaParameters.FinalTestStatusIcRetrimmedStep_1_1 finalTestStatusIcRetrimmed)
            {
                // Writes offset 65, width 1.
                this.RequestBuilder.WriteScalar(214, 65, 1, FapiParameterType.ClientInput, finalTestStatusIcRetrimmed);
                return this;
            }

            //FinalTestStatusInpCalOk
            /// <summary>
            /// GET finalTestStatusInpCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusInpCalOk()
            {
                // Reads offset 75, width 1.
                this.RequestBuilder.ReadScalar(214, 75, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusInpCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusInpCalOk(QaParameters.FinalTestStatusInpCalOkStep_1_1 finalTestStatusInpCalOk)
            {
                // Writes offset 75, width 1.
                this.RequestBuilder.WriteScalar(214, 75, 1, FapiParameterType.ClientInput, finalTestStatusInpCalOk);
                return this;
            }

            //FinalTestStatusLastTestPass
            /// <summary>
            /// GET finalTestStatusLastTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusLastTestPass()
            {
                // Reads offset 68, width 1.
                this.RequestBuilder.ReadScalar(214, 68, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusLastTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusLastTestPass(QaParameters.FinalTestStatusLastTestPassStep_1_1 finalTestStatusLastTestPass)
            {
                // Writes offset 68, width 1.
                this.RequestBuilder.WriteScalar(214, 68, 1, FapiParameterType.ClientInput, finalTestStatusLastTestPass);
                return this;
            }

            //FinalTestStatusMauCalOk
            /// <summary>
            /// GET finalTestStatusMauCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusMauCalOk()
            {
                // Reads offset 72, width 1.
                this.RequestBuilder.ReadScalar(214, 72, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusMauCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusMauCalOk(QaParameters.FinalTestStatusMauCalOkStep_1_1 finalTestStatusMauCalOk)
            {
                // Writes offset 72, width 1.
                this.RequestBuilder.WriteScalar(214, 72, 1, FapiParameterType.ClientInput, finalTestStatusMauCalOk);
                return this;
            }

            //FinalTestStatusRetest
            /// <summary>
            /// GET finalTestStatusRetest
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusRetest()
            {
                // Reads offset 69, width 1.
                this.RequestBuilder.ReadScalar(214, 69, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusRetest
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusRetest(QaParameters.FinalTestStatusRetestStep_1_1 finalTestStatusRetest)
            {
                // Writes offset 69, width 1.
                this.RequestBuilder.WriteScalar(214, 69, 1, FapiParameterType.ClientInput, finalTestStatusRetest);
                return this;
            }

            //FinalTestStatusTcoilCalOk
            /// <summary>
            /// GET finalTestStatusTcoilCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusTcoilCalOk()
            {
                // Offset 76 is the highest of the status flags; FinalFailOther follows at 77.
                this.RequestBuilder.ReadScalar(214, 76, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusTcoilCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusTcoilCalOk(QaParameters.FinalTestStatusTcoilCalOkStep_1_1 finalTestStatusTcoilCalOk)
            {
                // Writes offset 76, width 1.
                this.RequestBuilder.WriteScalar(214, 76, 1, FapiParameterType.ClientInput, finalTestStatusTcoilCalOk);
                return this;
            }

            //FinalTestStatusTestNotDefault
            /// <summary>
            /// GET finalTestStatusTestNotDefault
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusTestNotDefault()
            {
                // Reads offset 71, width 1.
                this.RequestBuilder.ReadScalar(214, 71, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusTestNotDefault
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusTestNotDefault(QaParameters.FinalTestStatusTestNotDefaultStep_1_1 finalTestStatusTestNotDefault)
            {
                // Writes offset 71, width 1.
                this.RequestBuilder.WriteScalar(214, 71, 1, FapiParameterType.ClientInput, finalTestStatusTestNotDefault);
                return this;
            }

            //FinalTestStatusTestUnfinished
            /// <summary>
            /// GET finalTestStatusTestUnfinished
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusTestUnfinished()
            {
                // Reads offset 70, width 1.
                this.RequestBuilder.ReadScalar(214, 70, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusTestUnfinished
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusTestUnfinished(QaParameters.FinalTestStatusTestUnfinishedStep_1_1 finalTestStatusTestUnfinished)
            {
                // Writes offset 70, width 1.
                this.RequestBuilder.WriteScalar(214, 70, 1, FapiParameterType.ClientInput, finalTestStatusTestUnfinished);
                return this;
            }

            //FinalTestStatusWlCalOk
            /// <summary>
            /// GET finalTestStatusWlCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestStatusWlCalOk()
            {
                // Reads offset 74, width 1.
                this.RequestBuilder.ReadScalar(214, 74, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestStatusWlCalOk
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestStatusWlCalOk(QaParameters.FinalTestStatusWlCalOkStep_1_1 finalTestStatusWlCalOk)
            {
                // Writes offset 74, width 1.
                this.RequestBuilder.WriteScalar(214, 74, 1, FapiParameterType.ClientInput, finalTestStatusWlCalOk);
                return this;
            }

            //FinalTestYear
            /// <summary>
            /// GET finalTestYear
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetFinalTestYear()
            {
                // Reads offset 126, width 5.
                this.RequestBuilder.ReadScalar(214, 126, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET finalTestYear
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetFinalTestYear(double finalTestYear)
            {
                // SetFinalTestYear(23) calls WriteScalar(214, 126, 5, ClientInput,
                // NumberParameter("ufix<5,0>"), 23.0).
                this.RequestBuilder.WriteScalar(214, 126, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestYear);
                return this;
            }

            /// <summary>
            /// SET Raw finalTestYear
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawFinalTestYear(UInt32 finalTestYear)
            {
                // Raw write of offset 126, width 5.
                this.RequestBuilder.WriteRawScalar(214, 126, 5, FapiParameterType.ClientInput, finalTestYear);
                return this;
            }

            //HybCodeVendor
            /// <summary>
            /// GET hybCodeVendor
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetHybCodeVendor()
            {
                // HybCodeVendor is 5 wide at offset 102 but is set through a step type, while its
                // neighbours HybCodeYear (100), HybCodeWeek (101) and HybCodeVersion (103) take
                // doubles with a ufix format.
                this.RequestBuilder.ReadScalar(214, 102, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET hybCodeVendor
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetHybCodeVendor(QaParameters.HybCodeVendorStep_1_1 hybCodeVendor)
            {
                // The step value goes to the WriteScalar overload without a NumberParameter.
                this.RequestBuilder.WriteScalar(214, 102, 5, FapiParameterType.ClientInput, hybCodeVendor);
                return this;
            }

            //HybCodeVersion
            /// <summary>
            /// GET hybCodeVersion
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetHybCodeVersion()
            {
                // Reads offset 103, width 5.
                this.RequestBuilder.ReadScalar(214, 103, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET hybCodeVersion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetHybCodeVersion(double hybCodeVersion)
            {
                // The 5 in ufix<5,0> matches the width argument.
                this.RequestBuilder.WriteScalar(214, 103, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), hybCodeVersion);
                return this;
            }

            /// <summary>
            /// SET Raw hybCodeVersion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawHybCodeVersion(UInt32 hybCodeVersion)
            {
                // Raw write of offset 103, width 5.
                this.RequestBuilder.WriteRawScalar(214, 103, 5, FapiParameterType.ClientInput, hybCodeVersion);
                return this;
            }

            //HybCodeWeek
            /// <summary>
            /// GET hybCodeWeek
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetHybCodeWeek()
            {
                // HybCodeWeek is 6 wide, one wider than the other HybCode number fields at 100 and
                // 103.
                this.RequestBuilder.ReadScalar(214, 101, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET hybCodeWeek
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetHybCodeWeek(double hybCodeWeek)
            {
                // SetHybCodeWeek(52) calls WriteScalar(214, 101, 6, ClientInput,
                // NumberParameter("ufix<6,0>"), 52.0).
                this.RequestBuilder.WriteScalar(214, 101, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), hybCodeWeek);
                return this;
            }

            /// <summary>
            /// SET Raw hybCodeWeek
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawHybCodeWeek(UInt32 hybCodeWeek)
            {
                // Raw write of offset 101, width 6.
                this.RequestBuilder.WriteRawScalar(214, 101, 6, FapiParameterType.ClientInput, hybCodeWeek);
                return this;
            }

            //HybCodeYear
            /// <summary>
            /// GET hybCodeYear
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetHybCodeYear()
            {
                // Reads offset 100, width 5, the lowest of the HybCode fields.
                this.RequestBuilder.ReadScalar(214, 100, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET hybCodeYear
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetHybCodeYear(double hybCodeYear)
            {
                // Writes offset 100 through ufix<5,0>.
                this.RequestBuilder.WriteScalar(214, 100, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), hybCodeYear);
                return this;
            }

            /// <summary>
            /// SET Raw hybCodeYear
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawHybCodeYear(UInt32 hybCodeYear)
            {
                // Raw write of offset 100, width 5.
                this.RequestBuilder.WriteRawScalar(214, 100, 5, FapiParameterType.ClientInput, hybCodeYear);
                return this;
            }

            //IcTestExpansion
            /// <summary>
            /// GET icTestExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetIcTestExpansion()
            {
                // Reads the 18-wide field at offset 7.
                this.RequestBuilder.ReadScalar(214, 7, 18, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET icTestExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetIcTestExpansion(double icTestExpansion)
            {
                // ufix<18,0> carries the same 18 as the width argument; a mismatch would give the
                // builder two widths for one field.
                this.RequestBuilder.WriteScalar(214, 7, 18, FapiParameterType.ClientInput, new NumberParameter("ufix<18,0>"), icTestExpansion);
                return this;
            }

            /// <summary>
            /// SET Raw icTestExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawIcTestExpansion(UInt32 icTestExpansion)
            {
                // Raw write of offset 7, width 18.
                this.RequestBuilder.WriteRawScalar(214, 7, 18, FapiParameterType.ClientInput, icTestExpansion);
                return this;
            }

            //IcTestPass
            /// <summary>
            /// GET icTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetIcTestPass()
            {
                // Though only 1 wide, icTestPass is handled as a number rather than through a step
                // type like the FinalTestStatus flags.
                this.RequestBuilder.ReadScalar(214, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET icTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetIcTestPass(double icTestPass)
            {
                // SetIcTestPass(1) calls WriteScalar(214, 4, 1, ClientInput,
                // NumberParameter("ufix<1,0>"), 1.0).
                this.RequestBuilder.WriteScalar(214, 4, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), icTestPass);
                return this;
            }

            /// <summary>
            /// SET Raw icTestPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawIcTestPass(UInt32 icTestPass)
            {
                // Raw write of offset 4, width 1; SetRawIcTestPass(2) would still forward 2, since
                // no check happens here.
                this.RequestBuilder.WriteRawScalar(214, 4, 1, FapiParameterType.ClientInput, icTestPass);
                return this;
            }

            //LotNum
            /// <summary>
            /// GET lotNum
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetLotNum()
            {
                // Offset 0 is the lowest in this file; the field is 24 wide.
                this.RequestBuilder.ReadScalar(214, 0, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET lotNum
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetLotNum(double lotNum)
            {
                // SetLotNum(12345) calls WriteScalar(214, 0, 24, ClientInput,
                // NumberParameter("ufix<24,0>"), 12345.0).
                this.RequestBuilder.WriteScalar(214, 0, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), lotNum);
                return this;
            }

            /// <summary>
            /// SET Raw lotNum
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawLotNum(UInt32 lotNum)
            {
                // Raw write of offset 0, width 24.
                this.RequestBuilder.WriteRawScalar(214, 0, 24, FapiParameterType.ClientInput, lotNum);
                return this;
            }

            //LotNumExpansion
            /// <summary>
            /// GET lotNumExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetLotNumExpansion()
            {
                // Reads offset 2, width 17.
                this.RequestBuilder.ReadScalar(214, 2, 17, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET lotNumExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetLotNumExpansion(double lotNumExpansion)
            {
                // The 17 in ufix<17,0> must stay equal to the width argument.
                this.RequestBuilder.WriteScalar(214, 2, 17, FapiParameterType.ClientInput, new NumberParameter("ufix<17,0>"), lotNumExpansion);
                return this;
            }

            /// <summary>
            /// SET Raw lotNumExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawLotNumExpansion(UInt32 lotNumExpansion)
            {
                // Raw write of offset 2, width 17.
                this.RequestBuilder.WriteRawScalar(214, 2, 17, FapiParameterType.ClientInput, lotNumExpansion);
                return this;
            }

            //OptimeLastPass
            /// <summary>
            /// GET optimeLastPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetOptimeLastPass()
            {
                // OptimeLastPass at 155 and OptimeSinceFresh at 156 are adjacent fields, both 24
                // wide.
                this.RequestBuilder.ReadScalar(214, 155, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET optimeLastPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetOptimeLastPass(double optimeLastPass)
            {
                // Writes offset 155 through ufix<24,0>.
                this.RequestBuilder.WriteScalar(214, 155, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), optimeLastPass);
                return this;
            }

            /// <summary>
            /// SET Raw optimeLastPass
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawOptimeLastPass(UInt32 optimeLastPass)
            {
                // Raw write of offset 155, width 24.
                this.RequestBuilder.WriteRawScalar(214, 155, 24, FapiParameterType.ClientInput, optimeLastPass);
                return this;
            }

            //OptimeSinceFresh
            /// <summary>
            /// GET optimeSinceFresh
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetOptimeSinceFresh()
            {
                // Reads offset 156, width 24.
                this.RequestBuilder.ReadScalar(214, 156, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET optimeSinceFresh
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetOptimeSinceFresh(double optimeSinceFresh)
            {
                // SetOptimeSinceFresh(100) calls WriteScalar(214, 156, 24, ClientInput,
                // NumberParameter("ufix<24,0>"), 100.0).
                this.RequestBuilder.WriteScalar(214, 156, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), optimeSinceFresh);
                return this;
            }

            /// <summary>
            /// SET Raw optimeSinceFresh
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawOptimeSinceFresh(UInt32 optimeSinceFresh)
            {
                // Raw write of offset 156, width 24.
                this.RequestBuilder.WriteRawScalar(214, 156, 24, FapiParameterType.ClientInput, optimeSinceFresh);
                return this;
            }

            //PcbMonth
            /// <summary>
            /// GET pcbMonth
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPcbMonth()
            {
                // Reads offset 97, width 4, directly above PcbVendor at 96.
                this.RequestBuilder.ReadScalar(214, 97, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET pcbMonth
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPcbMonth(double pcbMonth)
            {
                // Writes offset 97 through ufix<4,0>.
                this.RequestBuilder.WriteScalar(214, 97, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), pcbMonth);
                return this;
            }

            /// <summary>
            /// SET Raw pcbMonth
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPcbMonth(UInt32 pcbMonth)
            {
                // Raw write of offset 97, width 4.
                this.RequestBuilder.WriteRawScalar(214, 97, 4, FapiParameterType.ClientInput, pcbMonth);
                return this;
            }

            //PcbVendor
            /// <summary>
            /// GET pcbVendor
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPcbVendor()
            {
                // Reads offset 96, width 8, which lies just above FinalFailOspl at 95.
                this.RequestBuilder.ReadScalar(214, 96, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET pcbVendor
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPcbVendor(double pcbVendor)
            {
                // SetPcbVendor(7) calls WriteScalar(214, 96, 8, ClientInput,
                // NumberParameter("ufix<8,0>"), 7.0).
                this.RequestBuilder.WriteScalar(214, 96, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), pcbVendor);
                return this;
            }

            /// <summary>
            /// SET Raw pcbVendor
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetRawPcbVendor(UInt32 pcbVendor)
            {
                // Raw write of offset 96, width 8.
                this.RequestBuilder.WriteRawScalar(214, 96, 8, FapiParameterType.ClientInput, pcbVendor);
                return this;
            }

            //PcbVendorExpansion
            /// <summary>
            /// GET pcbVendorExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 GetPcbVendorExpansion()
            {
                // Offset 161 is the highest in this file; the field is 2 wide.
                this.RequestBuilder.ReadScalar(214, 161, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// SET pcbVendorExpansion
            /// </summary>
            public virtual QaParameters.Communication_1_1 SetPcbVendorExpansion(double pcbVendorExpansion)
            {
                // SetPcbVendorExpansion(3) calls WriteScalar(214, 161, 2, ClientInput,
                // NumberParameter("ufix<2,0>"), 3.0); the 2 in the format matches the width.
                this.RequestBuilder.WriteScalar(214, 161, 2, FapiParameterType.ClientInput, new NumberParameter("ufix<2,0>"), pcbVendorExpansion);
                // Returns this like every accessor here, so the write at offset 161 can end or
                // continue a chain.
                return this;
            }
        }
    }
}
