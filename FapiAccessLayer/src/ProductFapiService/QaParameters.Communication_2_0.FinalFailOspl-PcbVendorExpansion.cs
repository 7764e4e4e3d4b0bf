/*
 * Builds read and write requests for the parameters of one device block. Each method makes exactly
 * one call to RequestBuilder, with the fixed first argument 214, a per-parameter second argument
 * and a width, and then returns the same Communication_2_0 instance so calls can chain, as in
 * SetFinalTestMonth(3).SetFinalTestDay(12). Getters call ReadScalar and return no value. Setters
 * come in three forms: an enum step type passed straight to WriteScalar, a Double passed with a
 * NumberParameter whose "ufix<N,0>" format repeats the width, and a raw UInt32 sent through
 * WriteRawScalar with no format. The class declares no fields of its own, so the only shared state
 * is RequestBuilder, which receives requests in the order the chained calls run. All methods are
 * virtual, so a subclass can change how any single parameter is requested.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	#pragma warning disable 1591

	public partial class QaParameters: FapiAccessLayer.ProductFapiConfiguration.QaParameters
	{


		public partial class Communication_2_0  : FapiCommunication
		{

			#region parameter final_fail_ospl

			/// <summary>
			/// This region defines a setter and no getter. The step type is passed without a
			/// NumberParameter, so no ufix format goes with the value into the width of 1.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalFailOspl(FinalFailOsplStep_2_0 finalFailOspl)
			{
				// Changing 95 to a nearby value such as 91 would make this call address the
				// parameter that SetFinalFailPb uses.
				RequestBuilder.WriteScalar(214, 95, 1, FapiParameterType.ClientInput, finalFailOspl);
				// Returning this instead of void is what lets a caller chain several writes into
				// one expression. The write itself goes only to RequestBuilder and nothing comes
				// back to the caller.
				return this;
			}


			#endregion


			#region parameter final_fail_other

			/// <summary>
			/// Returns this rather than the parameter value, so the read result cannot be taken
			/// from this call; the method only hands the read to RequestBuilder.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailOther()
			{
				// The getter and setter for final_fail_other share 214, 77, 1. Editing the second
				// or third argument in only one of them would make the read and the write address
				// different fields.
				RequestBuilder.ReadScalar(214, 77, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Takes the enum step type, so callers pass one of that type's named steps rather than
			/// an arbitrary number. This region defines no raw UInt32 overload for the one-bit
			/// field.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalFailOther(FinalFailOtherStep_2_0 finalFailOther)
			{
				RequestBuilder.WriteScalar(214, 77, 1, FapiParameterType.ClientInput, finalFailOther);
				return this;
			}


			#endregion


			#region parameter final_fail_pb

			/// <summary>
			/// The second arguments in the final_fail group (95, 77, 91, 86, 85, 92, 83, 93, 89) do
			/// not follow region order, so a parameter's number cannot be inferred from its
			/// neighbour here.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailPb()
			{
				RequestBuilder.ReadScalar(214, 91, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Uses the same 214, 91, 1 triple as GetFinalFailPb above; both must change together.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalFailPb(FinalFailPbStep_2_0 finalFailPb)
			{
				RequestBuilder.WriteScalar(214, 91, 1, FapiParameterType.ClientInput, finalFailPb);
				return this;
			}


			#endregion


			#region parameter final_fail_rec3

			/// <summary>
			/// final_fail_rec3 uses second argument 86 for both its read and its write.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailRec3()
			{
				RequestBuilder.ReadScalar(214, 86, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalFailRec3(FinalFailRec3Step_2_0 finalFailRec3)
			{
				RequestBuilder.WriteScalar(214, 86, 1, FapiParameterType.ClientInput, finalFailRec3);
				return this;
			}


			#endregion


			#region parameter final_fail_rtg

			/// <summary>
			/// Second argument 85 sits next to 86, which final_fail_rec3 uses; they are distinct
			/// one-bit parameters, each with its own getter and setter.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailRtg()
			{
				RequestBuilder.ReadScalar(214, 85, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalFailRtg(FinalFailRtgStep_2_0 finalFailRtg)
			{
				RequestBuilder.WriteScalar(214, 85, 1, FapiParameterType.ClientInput, finalFailRtg);
				return this;
			}


			#endregion


			#region parameter final_fail_tcoil

			/// <summary>
			/// Second argument 92 here and 93 for final_fail_vc are adjacent but address separate
			/// one-bit parameters.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailTcoil()
			{
				RequestBuilder.ReadScalar(214, 92, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalFailTcoil(FinalFailTcoilStep_2_0 finalFailTcoil)
			{
				RequestBuilder.WriteScalar(214, 92, 1, FapiParameterType.ClientInput, finalFailTcoil);
				return this;
			}


			#endregion


			#region parameter final_fail_thd

			/// <summary>
			/// final_fail_thd uses 83, the lowest number in the fail group after 77.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailThd()
			{
				RequestBuilder.ReadScalar(214, 83, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalFailThd(FinalFailThdStep_2_0 finalFailThd)
			{
				RequestBuilder.WriteScalar(214, 83, 1, FapiParameterType.ClientInput, finalFailThd);
				return this;
			}


			#endregion


			#region parameter final_fail_vc

			public virtual QaParameters.Communication_2_0 GetFinalFailVc()
			{
				RequestBuilder.ReadScalar(214, 93, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalFailVc(FinalFailVcStep_2_0 finalFailVc)
			{
				RequestBuilder.WriteScalar(214, 93, 1, FapiParameterType.ClientInput, finalFailVc);
				return this;
			}


			#endregion


			#region parameter final_fail_wl

			/// <summary>
			/// This is the last of the one-bit fail parameters. Like the others, it pairs a
			/// ReadScalar with an enum-typed WriteScalar on one triple, here 214, 89, 1.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalFailWl()
			{
				RequestBuilder.ReadScalar(214, 89, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalFailWl(FinalFailWlStep_2_0 finalFailWl)
			{
				RequestBuilder.WriteScalar(214, 89, 1, FapiParameterType.ClientInput, finalFailWl);
				return this;
			}


			#endregion


			#region parameter final_part_num_lsb

			/// <summary>
			/// The width is 3, here and in the ufix&lt;3,0&gt; format of the setter below. Read as
			/// a 3-bit unsigned field with no fraction bits, it spans 0 to 7.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalPartNumLsb()
			{
				RequestBuilder.ReadScalar(214, 120, 3, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// The Double goes to WriteScalar together with NumberParameter("ufix&lt;3,0&gt;"),
			/// which describes the field. For example, 5 lies inside the 0 to 7 span of three bits,
			/// while 9 needs four bits and does not fit.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalPartNumLsb(Double finalPartNumLsb)
			{
				RequestBuilder.WriteScalar(214, 120, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), finalPartNumLsb);
				return this;
			}

			/// <summary>
			/// Sends the UInt32 through WriteRawScalar with no NumberParameter, so no ufix format
			/// goes with it. A UInt32 can reach 4294967295, far past the 3-bit span, and this
			/// method checks no range.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetRawFinalPartNumLsb(UInt32 finalPartNumLsb)
			{
				RequestBuilder.WriteRawScalar(214, 120, 3, FapiParameterType.ClientInput, finalPartNumLsb);
				return this;
			}

			#endregion


			#region parameter final_part_num_msb

			/// <summary>
			/// The MSB half sits at second argument 121 with width 24, next to the LSB half at 120
			/// with width 3. Each half is a separate parameter and needs its own call.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalPartNumMsb()
			{
				RequestBuilder.ReadScalar(214, 121, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// 24 bits give 0 to 16777215 (2^24 - 1). The first number in ufix&lt;24,0&gt; matches
			/// the width argument, as it does in every numeric setter in this class.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalPartNumMsb(Double finalPartNumMsb)
			{
				RequestBuilder.WriteScalar(214, 121, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), finalPartNumMsb);
				return this;
			}

			/// <summary>
			/// There is no range check here: any UInt32 above 16777215 is passed on as given.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetRawFinalPartNumMsb(UInt32 finalPartNumMsb)
			{
				RequestBuilder.WriteRawScalar(214, 121, 24, FapiParameterType.ClientInput, finalPartNumMsb);
				return this;
			}

			#endregion


			#region parameter final_plm_version

			/// <summary>
			/// Four bits at second argument 154 span 0 to 15.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalPlmVersion()
			{
				RequestBuilder.ReadScalar(214, 154, 4, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalPlmVersion(Double finalPlmVersion)
			{
				RequestBuilder.WriteScalar(214, 154, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), finalPlmVersion);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalPlmVersion(UInt32 finalPlmVersion)
			{
				RequestBuilder.WriteRawScalar(214, 154, 4, FapiParameterType.ClientInput, finalPlmVersion);
				return this;
			}

			#endregion


			#region parameter final_retested

			/// <summary>
			/// final_retested uses second argument 64 and width 3, so counts from 0 to 7 fit; a
			/// value of 8 would need a fourth bit.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalRetested()
			{
				RequestBuilder.ReadScalar(214, 64, 3, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Given a Double, 3.0 fits the three-bit field. Whether a fraction such as 3.5 is
			/// rounded or rejected is left to NumberParameter, since ufix&lt;3,0&gt; declares zero
			/// fraction bits.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalRetested(Double finalRetested)
			{
				RequestBuilder.WriteScalar(214, 64, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), finalRetested);
				return this;
			}

			/// <summary>
			/// The raw form passes no format object and suits a value that is already an integer.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetRawFinalRetested(UInt32 finalRetested)
			{
				RequestBuilder.WriteRawScalar(214, 64, 3, FapiParameterType.ClientInput, finalRetested);
				return this;
			}

			#endregion


			#region parameter final_test_day

			/// <summary>
			/// Five bits span 0 to 31, so every day number from 1 to 31 fits and nothing larger
			/// does.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestDay()
			{
				RequestBuilder.ReadScalar(214, 128, 5, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Uses the same ufix&lt;5,0&gt; format as the hour and year setters.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetFinalTestDay(Double finalTestDay)
			{
				RequestBuilder.WriteScalar(214, 128, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestDay);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestDay(UInt32 finalTestDay)
			{
				RequestBuilder.WriteRawScalar(214, 128, 5, FapiParameterType.ClientInput, finalTestDay);
				return this;
			}

			#endregion


			#region parameter final_test_expansion

			/// <summary>
			/// Nine bits at second argument 63 span 0 to 511; this field sits just below
			/// final_retested at 64.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestExpansion()
			{
				RequestBuilder.ReadScalar(214, 63, 9, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestExpansion(Double finalTestExpansion)
			{
				RequestBuilder.WriteScalar(214, 63, 9, FapiParameterType.ClientInput, new NumberParameter("ufix<9,0>"), finalTestExpansion);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestExpansion(UInt32 finalTestExpansion)
			{
				RequestBuilder.WriteRawScalar(214, 63, 9, FapiParameterType.ClientInput, finalTestExpansion);
				return this;
			}

			#endregion


			#region parameter final_test_hour

			/// <summary>
			/// Five bits again: hours 0 to 23 fit within the 0 to 31 span.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestHour()
			{
				RequestBuilder.ReadScalar(214, 122, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestHour(Double finalTestHour)
			{
				RequestBuilder.WriteScalar(214, 122, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestHour);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestHour(UInt32 finalTestHour)
			{
				RequestBuilder.WriteRawScalar(214, 122, 5, FapiParameterType.ClientInput, finalTestHour);
				return this;
			}

			#endregion


			#region parameter final_test_min

			/// <summary>
			/// Six bits span 0 to 63, which is enough for minutes 0 to 59; the seconds field at 124
			/// uses the same width.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestMin()
			{
				RequestBuilder.ReadScalar(214, 123, 6, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestMin(Double finalTestMin)
			{
				RequestBuilder.WriteScalar(214, 123, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), finalTestMin);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestMin(UInt32 finalTestMin)
			{
				RequestBuilder.WriteRawScalar(214, 123, 6, FapiParameterType.ClientInput, finalTestMin);
				return this;
			}

			#endregion


			#region parameter final_test_month

			/// <summary>
			/// Four bits span 0 to 15, which is enough for months 1 to 12.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestMonth()
			{
				RequestBuilder.ReadScalar(214, 127, 4, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestMonth(Double finalTestMonth)
			{
				RequestBuilder.WriteScalar(214, 127, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), finalTestMonth);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestMonth(UInt32 finalTestMonth)
			{
				RequestBuilder.WriteRawScalar(214, 127, 4, FapiParameterType.ClientInput, finalTestMonth);
				return this;
			}

			#endregion


			#region parameter final_test_pc_name

			/// <summary>
			/// Despite the name, this parameter is a 24-bit number, not text. The setter takes a
			/// Double with ufix&lt;24,0&gt;, so any name must already be encoded as an integer from
			/// 0 to 16777215.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestPcName()
			{
				RequestBuilder.ReadScalar(214, 130, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestPcName(Double finalTestPcName)
			{
				RequestBuilder.WriteScalar(214, 130, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), finalTestPcName);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestPcName(UInt32 finalTestPcName)
			{
				RequestBuilder.WriteRawScalar(214, 130, 24, FapiParameterType.ClientInput, finalTestPcName);
				return this;
			}

			#endregion


			#region parameter final_test_pc_name_lsb

			/// <summary>
			/// The _lsb field sits at 129, one below final_test_pc_name at 130, and both are 24
			/// bits wide. They are separate parameters, each with its own get and set calls.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestPcNameLsb()
			{
				RequestBuilder.ReadScalar(214, 129, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestPcNameLsb(Double finalTestPcNameLsb)
			{
				RequestBuilder.WriteScalar(214, 129, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), finalTestPcNameLsb);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestPcNameLsb(UInt32 finalTestPcNameLsb)
			{
				RequestBuilder.WriteRawScalar(214, 129, 24, FapiParameterType.ClientInput, finalTestPcNameLsb);
				return this;
			}

			#endregion


			#region parameter final_test_sec

			/// <summary>
			/// Seconds 0 to 59 fit within the 0 to 63 span of six bits.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestSec()
			{
				RequestBuilder.ReadScalar(214, 124, 6, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestSec(Double finalTestSec)
			{
				RequestBuilder.WriteScalar(214, 124, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), finalTestSec);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestSec(UInt32 finalTestSec)
			{
				RequestBuilder.WriteRawScalar(214, 124, 6, FapiParameterType.ClientInput, finalTestSec);
				return this;
			}

			#endregion


			#region parameter final_test_station

			/// <summary>
			/// Eight bits at second argument 125 span 0 to 255.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStation()
			{
				RequestBuilder.ReadScalar(214, 125, 8, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStation(Double finalTestStation)
			{
				RequestBuilder.WriteScalar(214, 125, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), finalTestStation);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestStation(UInt32 finalTestStation)
			{
				RequestBuilder.WriteRawScalar(214, 125, 8, FapiParameterType.ClientInput, finalTestStation);
				return this;
			}

			#endregion


			#region parameter final_test_status_def_test_complete

			/// <summary>
			/// The status flags take second arguments 65 to 76, each with width 1. Unlike the
			/// numeric fields, they have an enum-typed setter and no raw overload.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusDefTestComplete()
			{
				RequestBuilder.ReadScalar(214, 66, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusDefTestComplete(FinalTestStatusDefTestCompleteStep_2_0 finalTestStatusDefTestComplete)
			{
				RequestBuilder.WriteScalar(214, 66, 1, FapiParameterType.ClientInput, finalTestStatusDefTestComplete);
				return this;
			}

			#endregion


			#region parameter final_test_status_def_test_pass

			public virtual QaParameters.Communication_2_0 GetFinalTestStatusDefTestPass()
			{
				RequestBuilder.ReadScalar(214, 67, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusDefTestPass(FinalTestStatusDefTestPassStep_2_0 finalTestStatusDefTestPass)
			{
				RequestBuilder.WriteScalar(214, 67, 1, FapiParameterType.ClientInput, finalTestStatusDefTestPass);
				return this;
			}

			#endregion


			#region parameter final_test_status_fog_cal_ok

			/// <summary>
			/// fog_cal_ok sits at 73, between mau_cal_ok (72) and wl_cal_ok (74); the numbers
			/// follow neither name order nor region order.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusFogCalOk()
			{
				RequestBuilder.ReadScalar(214, 73, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusFogCalOk(FinalTestStatusFogCalOkStep_2_0 finalTestStatusFogCalOk)
			{
				RequestBuilder.WriteScalar(214, 73, 1, FapiParameterType.ClientInput, finalTestStatusFogCalOk);
				return this;
			}

			#endregion


			#region parameter final_test_status_ic_retrimmed

			/// <summary>
			/// ic_retrimmed, at 65, is the lowest of the status flags even though it appears
			/// partway through the regions.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusIcRetrimmed()
			{
				RequestBuilder.ReadScalar(214, 65, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusIcRetrimmed(FinalTestStatusIcRetrimmedStep_2_0 finalTestStatusIcRetrimmed)
			{
				RequestBuilder.WriteScalar(214, 65, 1, FapiParameterType.ClientInput, finalTestStatusIcRetrimmed);
				return this;
			}

			#endregion


			#region parameter final_test_status_inp_cal_ok

			public virtual QaParameters.Communication_2_0 GetFinalTestStatusInpCalOk()
			{
				RequestBuilder.ReadScalar(214, 75, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusInpCalOk(FinalTestStatusInpCalOkStep_2_0 finalTestStatusInpCalOk)
			{
				RequestBuilder.WriteScalar(214, 75, 1, FapiParameterType.ClientInput, finalTestStatusInpCalOk);
				return this;
			}

			#endregion


			#region parameter final_test_status_last_test_pass

			/// <summary>
			/// last_test_pass uses 68, two above def_test_complete at 66 and one above
			/// def_test_pass at 67.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusLastTestPass()
			{
				RequestBuilder.ReadScalar(214, 68, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusLastTestPass(FinalTestStatusLastTestPassStep_2_0 finalTestStatusLastTestPass)
			{
				RequestBuilder.WriteScalar(214, 68, 1, FapiParameterType.ClientInput, finalTestStatusLastTestPass);
				return this;
			}

			#endregion


			#region parameter final_test_status_mau_cal_ok

			public virtual QaParameters.Communication_2_0 GetFinalTestStatusMauCalOk()
			{
				RequestBuilder.ReadScalar(214, 72, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusMauCalOk(FinalTestStatusMauCalOkStep_2_0 finalTestStatusMauCalOk)
			{
				RequestBuilder.WriteScalar(214, 72, 1, FapiParameterType.ClientInput, finalTestStatusMauCalOk);
				return this;
			}

			#endregion


			#region parameter final_test_status_retest

			/// <summary>
			/// retest, at 69, is a different parameter from final_retested at 64, which is a 3-bit
			/// Double field rather than a one-bit enum.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusRetest()
			{
				RequestBuilder.ReadScalar(214, 69, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusRetest(FinalTestStatusRetestStep_2_0 finalTestStatusRetest)
			{
				RequestBuilder.WriteScalar(214, 69, 1, FapiParameterType.ClientInput, finalTestStatusRetest);
				return this;
			}

			#endregion


			#region parameter final_test_status_tcoil_cal_ok

			public virtual QaParameters.Communication_2_0 GetFinalTestStatusTcoilCalOk()
			{
				RequestBuilder.ReadScalar(214, 76, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusTcoilCalOk(FinalTestStatusTcoilCalOkStep_2_0 finalTestStatusTcoilCalOk)
			{
				RequestBuilder.WriteScalar(214, 76, 1, FapiParameterType.ClientInput, finalTestStatusTcoilCalOk);
				return this;
			}

			#endregion


			#region parameter final_test_status_test_not_default

			/// <summary>
			/// test_not_default (71) and test_unfinished (70) are neighbours; swapping their
			/// numbers would cross-wire the two flags.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusTestNotDefault()
			{
				RequestBuilder.ReadScalar(214, 71, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusTestNotDefault(FinalTestStatusTestNotDefaultStep_2_0 finalTestStatusTestNotDefault)
			{
				RequestBuilder.WriteScalar(214, 71, 1, FapiParameterType.ClientInput, finalTestStatusTestNotDefault);
				return this;
			}

			#endregion


			#region parameter final_test_status_test_unfinished

			public virtual QaParameters.Communication_2_0 GetFinalTestStatusTestUnfinished()
			{
				RequestBuilder.ReadScalar(214, 70, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusTestUnfinished(FinalTestStatusTestUnfinishedStep_2_0 finalTestStatusTestUnfinished)
			{
				RequestBuilder.WriteScalar(214, 70, 1, FapiParameterType.ClientInput, finalTestStatusTestUnfinished);
				return this;
			}

			#endregion


			#region parameter final_test_status_wl_cal_ok

			/// <summary>
			/// wl_cal_ok uses 74; the last flag in the 65 to 76 range is tcoil_cal_ok at 76.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestStatusWlCalOk()
			{
				RequestBuilder.ReadScalar(214, 74, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestStatusWlCalOk(FinalTestStatusWlCalOkStep_2_0 finalTestStatusWlCalOk)
			{
				RequestBuilder.WriteScalar(214, 74, 1, FapiParameterType.ClientInput, finalTestStatusWlCalOk);
				return this;
			}

			#endregion


			#region parameter final_test_year

			/// <summary>
			/// Five bits span only 0 to 31, so a four-digit year cannot be stored here; only a
			/// value from 0 to 31 fits.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetFinalTestYear()
			{
				RequestBuilder.ReadScalar(214, 126, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetFinalTestYear(Double finalTestYear)
			{
				RequestBuilder.WriteScalar(214, 126, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestYear);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawFinalTestYear(UInt32 finalTestYear)
			{
				RequestBuilder.WriteRawScalar(214, 126, 5, FapiParameterType.ClientInput, finalTestYear);
				return this;
			}

			#endregion


			#region parameter hyb_code_vendor

			/// <summary>
			/// The width is 5, but the setter takes HybCodeVendorStep_2_0 instead of a Double, so
			/// only that type's step values can be written. This region defines no raw overload.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetHybCodeVendor()
			{
				RequestBuilder.ReadScalar(214, 102, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetHybCodeVendor(HybCodeVendorStep_2_0 hybCodeVendor)
			{
				RequestBuilder.WriteScalar(214, 102, 5, FapiParameterType.ClientInput, hybCodeVendor);
				return this;
			}


			#endregion


			#region parameter hyb_code_version

			/// <summary>
			/// Five bits at second argument 103 span 0 to 31.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetHybCodeVersion()
			{
				RequestBuilder.ReadScalar(214, 103, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetHybCodeVersion(Double hybCodeVersion)
			{
				RequestBuilder.WriteScalar(214, 103, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), hybCodeVersion);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawHybCodeVersion(UInt32 hybCodeVersion)
			{
				RequestBuilder.WriteRawScalar(214, 103, 5, FapiParameterType.ClientInput, hybCodeVersion);
				return this;
			}

			#endregion


			#region parameter hyb_code_week

			/// <summary>
			/// Six bits span 0 to 63, which covers week numbers up to 53.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetHybCodeWeek()
			{
				RequestBuilder.ReadScalar(214, 101, 6, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetHybCodeWeek(Double hybCodeWeek)
			{
				RequestBuilder.WriteScalar(214, 101, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), hybCodeWeek);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawHybCodeWeek(UInt32 hybCodeWeek)
			{
				RequestBuilder.WriteRawScalar(214, 101, 6, FapiParameterType.ClientInput, hybCodeWeek);
				return this;
			}

			#endregion


			#region parameter hyb_code_year

			/// <summary>
			/// Same five-bit layout as final_test_year, at second argument 100: values 0 to 31.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetHybCodeYear()
			{
				RequestBuilder.ReadScalar(214, 100, 5, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetHybCodeYear(Double hybCodeYear)
			{
				RequestBuilder.WriteScalar(214, 100, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), hybCodeYear);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawHybCodeYear(UInt32 hybCodeYear)
			{
				RequestBuilder.WriteRawScalar(214, 100, 5, FapiParameterType.ClientInput, hybCodeYear);
				return this;
			}

			#endregion


			#region parameter ic_test_expansion

			/// <summary>
			/// 18 bits at second argument 7 span 0 to 262143 (2^18 - 1).
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetIcTestExpansion()
			{
				RequestBuilder.ReadScalar(214, 7, 18, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetIcTestExpansion(Double icTestExpansion)
			{
				RequestBuilder.WriteScalar(214, 7, 18, FapiParameterType.ClientInput, new NumberParameter("ufix<18,0>"), icTestExpansion);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawIcTestExpansion(UInt32 icTestExpansion)
			{
				RequestBuilder.WriteRawScalar(214, 7, 18, FapiParameterType.ClientInput, icTestExpansion);
				return this;
			}

			#endregion


			#region parameter ic_test_pass

			/// <summary>
			/// The width is 1, like the status flags, yet this field is written as a Double with
			/// ufix&lt;1,0&gt; or as a raw UInt32 rather than as an enum; only 0 and 1 fit.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetIcTestPass()
			{
				RequestBuilder.ReadScalar(214, 4, 1, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetIcTestPass(Double icTestPass)
			{
				RequestBuilder.WriteScalar(214, 4, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), icTestPass);
				return this;
			}

			/// <summary>
			/// A UInt32 of 2 or more exceeds the single bit and is not checked here.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetRawIcTestPass(UInt32 icTestPass)
			{
				RequestBuilder.WriteRawScalar(214, 4, 1, FapiParameterType.ClientInput, icTestPass);
				return this;
			}

			#endregion


			#region parameter lot_num

			/// <summary>
			/// Second argument 0 is the lowest in this class; 24 bits span 0 to 16777215.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetLotNum()
			{
				RequestBuilder.ReadScalar(214, 0, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetLotNum(Double lotNum)
			{
				RequestBuilder.WriteScalar(214, 0, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), lotNum);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawLotNum(UInt32 lotNum)
			{
				RequestBuilder.WriteRawScalar(214, 0, 24, FapiParameterType.ClientInput, lotNum);
				return this;
			}

			#endregion


			#region parameter lot_num_expansion

			/// <summary>
			/// 17 bits at second argument 2 span 0 to 131071 (2^17 - 1).
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetLotNumExpansion()
			{
				RequestBuilder.ReadScalar(214, 2, 17, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetLotNumExpansion(Double lotNumExpansion)
			{
				RequestBuilder.WriteScalar(214, 2, 17, FapiParameterType.ClientInput, new NumberParameter("ufix<17,0>"), lotNumExpansion);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawLotNumExpansion(UInt32 lotNumExpansion)
			{
				RequestBuilder.WriteRawScalar(214, 2, 17, FapiParameterType.ClientInput, lotNumExpansion);
				return this;
			}

			#endregion


			#region parameter optime_last_pass

			/// <summary>
			/// This 24-bit field at 155 tops out at 16777215, whatever unit the stored count uses.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetOptimeLastPass()
			{
				RequestBuilder.ReadScalar(214, 155, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetOptimeLastPass(Double optimeLastPass)
			{
				RequestBuilder.WriteScalar(214, 155, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), optimeLastPass);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawOptimeLastPass(UInt32 optimeLastPass)
			{
				RequestBuilder.WriteRawScalar(214, 155, 24, FapiParameterType.ClientInput, optimeLastPass);
				return this;
			}

			#endregion


			#region parameter optime_since_fresh

			/// <summary>
			/// Sits at 156, next to optime_last_pass at 155, with the same 24-bit width and the
			/// same limit.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetOptimeSinceFresh()
			{
				RequestBuilder.ReadScalar(214, 156, 24, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetOptimeSinceFresh(Double optimeSinceFresh)
			{
				RequestBuilder.WriteScalar(214, 156, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), optimeSinceFresh);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawOptimeSinceFresh(UInt32 optimeSinceFresh)
			{
				RequestBuilder.WriteRawScalar(214, 156, 24, FapiParameterType.ClientInput, optimeSinceFresh);
				return this;
			}

			#endregion


			#region parameter pcb_month

			/// <summary>
			/// Four bits at second argument 97 span 0 to 15, which covers months 1 to 12.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetPcbMonth()
			{
				RequestBuilder.ReadScalar(214, 97, 4, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetPcbMonth(Double pcbMonth)
			{
				RequestBuilder.WriteScalar(214, 97, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), pcbMonth);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawPcbMonth(UInt32 pcbMonth)
			{
				RequestBuilder.WriteRawScalar(214, 97, 4, FapiParameterType.ClientInput, pcbMonth);
				return this;
			}

			#endregion


			#region parameter pcb_vendor

			/// <summary>
			/// Eight bits at second argument 96 span 0 to 255.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetPcbVendor()
			{
				RequestBuilder.ReadScalar(214, 96, 8, FapiParameterType.ClientInput);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetPcbVendor(Double pcbVendor)
			{
				RequestBuilder.WriteScalar(214, 96, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), pcbVendor);
				return this;
			}

			public virtual QaParameters.Communication_2_0 SetRawPcbVendor(UInt32 pcbVendor)
			{
				RequestBuilder.WriteRawScalar(214, 96, 8, FapiParameterType.ClientInput, pcbVendor);
				return this;
			}

			#endregion


			#region parameter pcb_vendor_expansion

			/// <summary>
			/// This field has the highest second argument in this class, 161, and is the narrowest
			/// numeric field: two bits span only 0 to 3.
			/// </summary>
			public virtual QaParameters.Communication_2_0 GetPcbVendorExpansion()
			{
				RequestBuilder.ReadScalar(214, 161, 2, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// For example, 3 fits in ufix&lt;2,0&gt;, while 4 would need a third bit.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetPcbVendorExpansion(Double pcbVendorExpansion)
			{
				RequestBuilder.WriteScalar(214, 161, 2, FapiParameterType.ClientInput, new NumberParameter("ufix<2,0>"), pcbVendorExpansion);
				return this;
			}

			/// <summary>
			/// UInt32 values above 3 are passed on unchecked.
			/// </summary>
			public virtual QaParameters.Communication_2_0 SetRawPcbVendorExpansion(UInt32 pcbVendorExpansion)
			{
				RequestBuilder.WriteRawScalar(214, 161, 2, FapiParameterType.ClientInput, pcbVendorExpansion);
				return this;
			}

			#endregion


		}

		#pragma warning restore 1591
	}
}
