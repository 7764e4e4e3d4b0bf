/*
 * Builds read and write requests for the parameters of FAPI service 214 at stage version 1.1. Each
 * method makes a single call on the request builder with service ID 214, a fixed address, a fixed
 * size and the ClientInput parameter type, then returns the same Communication_1_1 instance so
 * that calls can be chained. Most parameters have a Get method and matching Set methods. Stepped
 * parameters are written as a value cast to Step. Numeric ones are written either as a double with
 * a ufix format string or as a raw uint. No method hands back the value it reads, and the class
 * keeps no state of its own beyond what its base class receives.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using FapiAccessLayer.ProductFapiConfiguration;
    
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        #region Communication - Stage major version 1; Stage minor version 1
        [FapiAccessLayer.ImplementsService(Name = "QaParameters", ID = 214, Version = "1.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public partial class Communication_1_1 : FapiCommunication
        {
            #region Constructor
            /// <summary>
            /// The request builder goes straight to the FapiCommunication base constructor. No
            /// fields are declared in this class, so the methods below share nothing except what
            /// that base holds and exposes as RequestBuilder.
            /// </summary>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }
            #endregion
            #region Scalar parameter amplFailAudio
            /// <summary>
            /// Reads amplFailAudio from address 57 with size 1. Like every getter in this class, it
            /// only adds a read to the builder and returns this, so the value read is never the
            /// return value of the method.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailAudio()
            {
                // The address and size here must stay equal to those in SetAmplFailAudio. If they
                // drift apart, a read-back after a write checks a different slot from the one that
                // was written.
                RequestBuilder.ReadScalar(serviceId: 214, address: 57, size: 1, parameterType: FapiParameterType.ClientInput);
                // Returning this lets calls chain. For example,
                // GetAmplFailAudio().GetAmplFailCalib() puts two reads on the same builder, made
                // in that order.
                return this;
            }

            /// <summary>
            /// Takes the version-1.1 step type for this parameter instead of a number, so the
            /// caller picks a named step and never handles an address or a size.
            /// </summary>
            public virtual Communication_1_1 SetAmplFailAudio(AmplFailAudioStep_1_1 amplFailAudio)
            {
                // The explicit cast turns AmplFailAudioStep_1_1 into the Step form that
                // WriteScalar receives. Unlike the numeric setters further down, no
                // NumberParameter format and no raw value is passed.
                RequestBuilder.WriteScalar(serviceId: 214, address: 57, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailAudio);

                // Returning this lets a write be followed directly by another call, such as
                // GetAmplFailAudio, on the same builder.
                return this;
            }
            #endregion

            #region Scalar parameter amplFailCalib
            /// <summary>
            /// amplFailCalib sits at address 50. The seventeen amplFail parameters fill addresses
            /// 46 through 62, one size-1 slot each, but the methods are ordered by name, not by
            /// address.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailCalib()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 50, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailCalib(AmplFailCalibStep_1_1 amplFailCalib)
            {
                // Same shape as SetAmplFailAudio, with address 50. When a stepped parameter is
                // changed, its address, size and step type have to be changed together in both the
                // getter and the setter.
                RequestBuilder.WriteScalar(serviceId: 214, address: 50, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailCalib);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailCurrent
            /// <summary>
            /// Reads amplFailCurrent at address 53, size 1. This parameter has only the stepped
            /// setter below: it has no double or raw variant.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailCurrent()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 53, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailCurrent(AmplFailCurrentStep_1_1 amplFailCurrent)
            {
                // Address 53 here matches GetAmplFailCurrent above, so a write followed by that
                // getter targets the same slot.
                RequestBuilder.WriteScalar(serviceId: 214, address: 53, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailCurrent);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailGmr
            /// <summary>
            /// Reads amplFailGmr at address 51, which lies between amplFailCalib at 50 and
            /// amplFailThd at 52.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailGmr()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 51, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailGmr(AmplFailGmrStep_1_1 amplFailGmr)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 51, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailGmr);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailMic
            /// <summary>
            /// GetAmplFailMic and GetAmplFailMic3 differ only by a suffix but read separate
            /// addresses, 49 and 56. Neither takes arguments, so calling the wrong one still
            /// compiles and simply reads the other flag.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailMic()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 49, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes address 49 using AmplFailMicStep_1_1, the step type that belongs to this
            /// parameter alone.
            /// </summary>
            public virtual Communication_1_1 SetAmplFailMic(AmplFailMicStep_1_1 amplFailMic)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 49, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailMic);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailMic3
            /// <summary>
            /// Reads amplFailMic3 at address 56, seven slots above amplFailMic.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailMic3()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 56, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The setters, unlike the getters, each take their own step type. Here that is
            /// AmplFailMic3Step_1_1, separate from the type SetAmplFailMic takes.
            /// </summary>
            public virtual Communication_1_1 SetAmplFailMic3(AmplFailMic3Step_1_1 amplFailMic3)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 56, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailMic3);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailMicdir
            /// <summary>
            /// Reads amplFailMicdir at address 59, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailMicdir()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 59, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailMicdir(AmplFailMicdirStep_1_1 amplFailMicdir)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 59, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailMicdir);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailNoise
            /// <summary>
            /// Reads amplFailNoise at address 48, the third-lowest amplFail address after
            /// amplFailOther at 46 and amplFailTc at 47.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailNoise()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 48, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailNoise(AmplFailNoiseStep_1_1 amplFailNoise)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 48, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailNoise);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailOther
            /// <summary>
            /// Reads amplFailOther at address 46. This is the lowest address of the amplFail group
            /// and directly follows amplTestStatusTestUnfinished at 45.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailOther()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 46, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailOther(AmplFailOtherStep_1_1 amplFailOther)
            {
                // Writes address 46 with the cast step value. The size stays 1, as for every
                // amplFail flag.
                RequestBuilder.WriteScalar(serviceId: 214, address: 46, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailOther);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailPb
            /// <summary>
            /// Reads amplFailPb at address 60, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailPb()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 60, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailPb(AmplFailPbStep_1_1 amplFailPb)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 60, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailPb);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailRec3
            /// <summary>
            /// Reads amplFailRec3 at address 55, which lies between amplFailVmic at 54 and
            /// amplFailMic3 at 56.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailRec3()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 55, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailRec3(AmplFailRec3Step_1_1 amplFailRec3)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 55, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailRec3);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailTc
            /// <summary>
            /// amplFailTc uses address 47, while the similarly named amplFailTcoil uses 61. The two
            /// must not be confused when addresses are edited.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailTc()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 47, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailTc(AmplFailTcStep_1_1 amplFailTc)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 47, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailTc);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailTcoil
            /// <summary>
            /// Reads amplFailTcoil at address 61, one below the top of the amplFail group.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailTcoil()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 61, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailTcoil(AmplFailTcoilStep_1_1 amplFailTcoil)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 61, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailTcoil);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailThd
            /// <summary>
            /// Reads amplFailThd at address 52, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailThd()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 52, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailThd(AmplFailThdStep_1_1 amplFailThd)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 52, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailThd);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailVc
            /// <summary>
            /// Reads amplFailVc at address 62. This is the highest amplFail address and closes the
            /// group that starts at 46.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailVc()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 62, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailVc(AmplFailVcStep_1_1 amplFailVc)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 62, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailVc);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailVmic
            /// <summary>
            /// Reads amplFailVmic at address 54, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailVmic()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 54, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailVmic(AmplFailVmicStep_1_1 amplFailVmic)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 54, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailVmic);

                return this;
            }
            #endregion

            #region Scalar parameter amplFailWl
            /// <summary>
            /// Reads amplFailWl at address 58. Although it is last by name, it sits in the middle
            /// of the amplFail address range.
            /// </summary>
            public virtual Communication_1_1 GetAmplFailWl()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 58, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplFailWl(AmplFailWlStep_1_1 amplFailWl)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 58, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplFailWl);

                return this;
            }
            #endregion

            #region Scalar parameter amplRetested
            /// <summary>
            /// amplRetested is the first stepped parameter with size 3 instead of 1. The width of
            /// the field therefore does not decide whether a parameter gets a Step setter or a
            /// numeric setter.
            /// </summary>
            public virtual Communication_1_1 GetAmplRetested()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 39, size: 3, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplRetested(AmplRetestedStep_1_1 amplRetested)
            {
                // The write uses the same address 39 and size 3 as the read. Only the step type
                // and the cast change between stepped setters of different widths.
                RequestBuilder.WriteScalar(serviceId: 214, address: 39, size: 3, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplRetested);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestExpansion
            /// <summary>
            /// amplTestExpansion, at address 141 with size 12, is the first numeric parameter.
            /// Unlike the stepped ones, it has three methods: this read, a double setter and a raw
            /// setter.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestExpansion()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 141, size: 12, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestExpansion(double amplTestExpansion)
            {
                // The first number in the format string ufix<12,0> repeats the size 12. For
                // example, SetAmplTestExpansion(5) sends the double 5.0 together with that format,
                // and any conversion is left to WriteScalar.
                RequestBuilder.WriteScalar(serviceId: 214, address: 141, size: 12, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<12,0>"), value: amplTestExpansion);

                return this;
            }

            /// <summary>
            /// The raw variant sends the uint as given through WriteRawScalar. It passes no format
            /// string, so it suits callers who already hold the stored integer form.
            /// </summary>
            public virtual Communication_1_1 SetRawAmplTestExpansion(uint amplTestExpansion)
            {
                // Nothing in this method checks or masks the uint against size 12. Whatever limit
                // applies is handled inside WriteRawScalar.
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 141, size: 12, parameterType: FapiParameterType.ClientInput, value: amplTestExpansion);

                return this;
            }

            #endregion

            #region Scalar parameter amplTestMode
            /// <summary>
            /// amplTestMode sits at address 38, just before amplRetested at 39. Both have size 3
            /// and both are stepped.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestMode()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 38, size: 3, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestMode(AmplTestModeStep_1_1 amplTestMode)
            {
                // Writes address 38 with size 3. The cast step value must fit whatever that width
                // allows, which this method does not check.
                RequestBuilder.WriteScalar(serviceId: 214, address: 38, size: 3, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestMode);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestStatusDefTestComplete
            /// <summary>
            /// The six amplTestStatus flags use addresses 40 through 45. With amplTestMode,
            /// amplRetested and the amplFail flags, they make an unbroken run from 38 to 62.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestStatusDefTestComplete()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 41, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestStatusDefTestComplete(AmplTestStatusDefTestCompleteStep_1_1 amplTestStatusDefTestComplete)
            {
                // Writes the DefTestComplete flag at address 41 as a size-1 stepped value.
                RequestBuilder.WriteScalar(serviceId: 214, address: 41, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestStatusDefTestComplete);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestStatusDefTestPass
            /// <summary>
            /// Reads amplTestStatusDefTestPass at address 42, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestStatusDefTestPass()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 42, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestStatusDefTestPass(AmplTestStatusDefTestPassStep_1_1 amplTestStatusDefTestPass)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 42, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestStatusDefTestPass);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestStatusIcRetrimmed
            /// <summary>
            /// IcRetrimmed has the lowest status address, 40, even though it comes after
            /// DefTestPass by name.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestStatusIcRetrimmed()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 40, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestStatusIcRetrimmed(AmplTestStatusIcRetrimmedStep_1_1 amplTestStatusIcRetrimmed)
            {
                // The cast step value goes to address 40, the slot GetAmplTestStatusIcRetrimmed
                // reads.
                RequestBuilder.WriteScalar(serviceId: 214, address: 40, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestStatusIcRetrimmed);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestStatusLastTestPass
            /// <summary>
            /// Reads amplTestStatusLastTestPass at address 43, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestStatusLastTestPass()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 43, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestStatusLastTestPass(AmplTestStatusLastTestPassStep_1_1 amplTestStatusLastTestPass)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 43, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestStatusLastTestPass);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestStatusRetest
            /// <summary>
            /// Reads amplTestStatusRetest at address 44, size 1.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestStatusRetest()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 44, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestStatusRetest(AmplTestStatusRetestStep_1_1 amplTestStatusRetest)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 44, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestStatusRetest);

                return this;
            }
            #endregion

            #region Scalar parameter amplTestStatusTestUnfinished
            /// <summary>
            /// TestUnfinished, at address 45, is the last status flag before amplFailOther at 46.
            /// </summary>
            public virtual Communication_1_1 GetAmplTestStatusTestUnfinished()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 45, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetAmplTestStatusTestUnfinished(AmplTestStatusTestUnfinishedStep_1_1 amplTestStatusTestUnfinished)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 45, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)amplTestStatusTestUnfinished);

                return this;
            }
            #endregion

            #region Scalar parameter chipsetUpgradable
            /// <summary>
            /// chipsetUpgradable uses address 5 with size 1. It is numeric and not stepped, so it
            /// gets a double setter and a raw setter instead of a Step setter.
            /// </summary>
            public virtual Communication_1_1 GetChipsetUpgradable()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 5, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetChipsetUpgradable(double chipsetUpgradable)
            {
                // The format ufix<1,0> matches the size 1. For example, SetChipsetUpgradable(1)
                // passes the double 1.0 with that format.
                RequestBuilder.WriteScalar(serviceId: 214, address: 5, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<1,0>"), value: chipsetUpgradable);

                return this;
            }

            public virtual Communication_1_1 SetRawChipsetUpgradable(uint chipsetUpgradable)
            {
                // Sends the uint unchanged to address 5 with size 1. No format string goes with
                // it.
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 5, size: 1, parameterType: FapiParameterType.ClientInput, value: chipsetUpgradable);

                return this;
            }

            #endregion

            #region Scalar parameter codeExpansion1
            /// <summary>
            /// codeExpansion1 through codeExpansion4 take consecutive addresses 142 to 145, each
            /// with size 6. They start right after amplTestExpansion at 141.
            /// </summary>
            public virtual Communication_1_1 GetCodeExpansion1()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 142, size: 6, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCodeExpansion1(double codeExpansion1)
            {
                // The format ufix<6,0> carries the size 6 used on this line and in the matching
                // getter and raw setter.
                RequestBuilder.WriteScalar(serviceId: 214, address: 142, size: 6, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<6,0>"), value: codeExpansion1);

                return this;
            }

            public virtual Communication_1_1 SetRawCodeExpansion1(uint codeExpansion1)
            {
                // Raw write of codeExpansion1 to address 142. Only the double setter supplies a
                // format string.
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 142, size: 6, parameterType: FapiParameterType.ClientInput, value: codeExpansion1);

                return this;
            }

            #endregion

            #region Scalar parameter codeExpansion2
            public virtual Communication_1_1 GetCodeExpansion2()
            {
                // Reads codeExpansion2 at address 143, size 6.
                RequestBuilder.ReadScalar(serviceId: 214, address: 143, size: 6, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCodeExpansion2(double codeExpansion2)
            {
                // Same layout as SetCodeExpansion1, one address higher at 143.
                RequestBuilder.WriteScalar(serviceId: 214, address: 143, size: 6, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<6,0>"), value: codeExpansion2);

                return this;
            }

            public virtual Communication_1_1 SetRawCodeExpansion2(uint codeExpansion2)
            {
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 143, size: 6, parameterType: FapiParameterType.ClientInput, value: codeExpansion2);

                return this;
            }

            #endregion

            #region Scalar parameter codeExpansion3
            public virtual Communication_1_1 GetCodeExpansion3()
            {
                // Reads codeExpansion3 at address 144, size 6.
                RequestBuilder.ReadScalar(serviceId: 214, address: 144, size: 6, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCodeExpansion3(double codeExpansion3)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 144, size: 6, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<6,0>"), value: codeExpansion3);

                return this;
            }

            public virtual Communication_1_1 SetRawCodeExpansion3(uint codeExpansion3)
            {
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 144, size: 6, parameterType: FapiParameterType.ClientInput, value: codeExpansion3);

                return this;
            }

            #endregion

            #region Scalar parameter codeExpansion4
            public virtual Communication_1_1 GetCodeExpansion4()
            {
                // Reads codeExpansion4 at address 145, the last of the four codeExpansion slots.
                RequestBuilder.ReadScalar(serviceId: 214, address: 145, size: 6, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCodeExpansion4(double codeExpansion4)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 145, size: 6, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<6,0>"), value: codeExpansion4);

                return this;
            }

            public virtual Communication_1_1 SetRawCodeExpansion4(uint codeExpansion4)
            {
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 145, size: 6, parameterType: FapiParameterType.ClientInput, value: codeExpansion4);

                return this;
            }

            #endregion

            #region Scalar parameter coreTestStatusDefTestComplete
            /// <summary>
            /// The coreTestStatus flags are split. DefTestComplete and LastTestPass sit at the low
            /// addresses 19 and 20, while the other six flags fill 146 through 151.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusDefTestComplete()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 19, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusDefTestComplete(CoreTestStatusDefTestCompleteStep_1_1 coreTestStatusDefTestComplete)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 19, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusDefTestComplete);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusDefTestPass
            /// <summary>
            /// DefTestPass for core is at address 146, while its amplTestStatus counterpart is at
            /// 42. Similar names give no hint of the address.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusDefTestPass()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 146, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusDefTestPass(CoreTestStatusDefTestPassStep_1_1 coreTestStatusDefTestPass)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 146, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusDefTestPass);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusIcRetrimmed
            /// <summary>
            /// Reads coreTestStatusIcRetrimmed at address 147, size 1.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusIcRetrimmed()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 147, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusIcRetrimmed(CoreTestStatusIcRetrimmedStep_1_1 coreTestStatusIcRetrimmed)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 147, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusIcRetrimmed);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusLastTestPass
            /// <summary>
            /// Reads coreTestStatusLastTestPass at address 20, directly after
            /// coreTestStatusDefTestComplete at 19.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusLastTestPass()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 20, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusLastTestPass(CoreTestStatusLastTestPassStep_1_1 coreTestStatusLastTestPass)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 20, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusLastTestPass);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusMauCalOk
            /// <summary>
            /// MauCalOk, at address 148, is a core flag with no amplTestStatus counterpart.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusMauCalOk()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 148, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusMauCalOk(CoreTestStatusMauCalOkStep_1_1 coreTestStatusMauCalOk)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 148, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusMauCalOk);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusRetest
            /// <summary>
            /// Reads coreTestStatusRetest at address 149, size 1.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusRetest()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 149, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusRetest(CoreTestStatusRetestStep_1_1 coreTestStatusRetest)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 149, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusRetest);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusTestNotDefault
            /// <summary>
            /// TestNotDefault, at address 150, is also found only among the core flags.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusTestNotDefault()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 150, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusTestNotDefault(CoreTestStatusTestNotDefaultStep_1_1 coreTestStatusTestNotDefault)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 150, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusTestNotDefault);

                return this;
            }
            #endregion

            #region Scalar parameter coreTestStatusTestUnfinished
            /// <summary>
            /// Reads coreTestStatusTestUnfinished at address 151. This is the last core flag and is
            /// followed by durationLastRepair at 152.
            /// </summary>
            public virtual Communication_1_1 GetCoreTestStatusTestUnfinished()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 151, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetCoreTestStatusTestUnfinished(CoreTestStatusTestUnfinishedStep_1_1 coreTestStatusTestUnfinished)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 151, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)coreTestStatusTestUnfinished);

                return this;
            }
            #endregion

            #region Scalar parameter durationLastRepair
            /// <summary>
            /// durationLastRepair uses address 152 with size 24, the widest field in this class.
            /// </summary>
            public virtual Communication_1_1 GetDurationLastRepair()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 152, size: 24, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetDurationLastRepair(double durationLastRepair)
            {
                // The format ufix<24,0> carries the size 24. For example,
                // SetDurationLastRepair(3600) sends the double 3600.0 with that format.
                RequestBuilder.WriteScalar(serviceId: 214, address: 152, size: 24, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<24,0>"), value: durationLastRepair);

                return this;
            }

            public virtual Communication_1_1 SetRawDurationLastRepair(uint durationLastRepair)
            {
                // Sends the uint as given to address 152. Any limit tied to size 24 is left to
                // WriteRawScalar.
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 152, size: 24, parameterType: FapiParameterType.ClientInput, value: durationLastRepair);

                return this;
            }

            #endregion

            #region Scalar parameter durationPrevRepair
            /// <summary>
            /// durationPrevRepair sits one address above durationLastRepair, at 153, with the same
            /// size of 24.
            /// </summary>
            public virtual Communication_1_1 GetDurationPrevRepair()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 153, size: 24, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetDurationPrevRepair(double durationPrevRepair)
            {
                // Uses the same ufix<24,0> format as durationLastRepair, but at address 153.
                RequestBuilder.WriteScalar(serviceId: 214, address: 153, size: 24, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<24,0>"), value: durationPrevRepair);

                return this;
            }

            public virtual Communication_1_1 SetRawDurationPrevRepair(uint durationPrevRepair)
            {
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 153, size: 24, parameterType: FapiParameterType.ClientInput, value: durationPrevRepair);

                return this;
            }

            #endregion

            #region Scalar parameter failIcStatus
            /// <summary>
            /// failIcStatus uses address 6 with size 4, next to chipsetUpgradable at 5. It is
            /// numeric, not stepped.
            /// </summary>
            public virtual Communication_1_1 GetFailIcStatus()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 6, size: 4, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFailIcStatus(double failIcStatus)
            {
                // The format ufix<4,0> matches the size 4 passed on this line and in
                // GetFailIcStatus.
                RequestBuilder.WriteScalar(serviceId: 214, address: 6, size: 4, parameterType: FapiParameterType.ClientInput, parameterValue: new NumberParameter("ufix<4,0>"), value: failIcStatus);

                return this;
            }

            public virtual Communication_1_1 SetRawFailIcStatus(uint failIcStatus)
            {
                // Raw write of failIcStatus to address 6 with size 4.
                RequestBuilder.WriteRawScalar(serviceId: 214, address: 6, size: 4, parameterType: FapiParameterType.ClientInput, value: failIcStatus);

                return this;
            }

            #endregion

            #region Scalar parameter finalFailAudio
            /// <summary>
            /// Every finalFail flag that shares a name with an amplFail flag sits 31 addresses
            /// higher. Here amplFailAudio is at 57 and finalFailAudio at 88; the same gap holds for
            /// Calib, Current, Mic, Mic3, Micdir and Noise.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailAudio()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 88, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailAudio(FinalFailAudioStep_1_1 finalFailAudio)
            {
                // Writes the stepped finalFailAudio value to address 88 with size 1.
                RequestBuilder.WriteScalar(serviceId: 214, address: 88, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailAudio);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailBattery
            /// <summary>
            /// Battery, at address 94, is a finalFail flag with no amplFail counterpart.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailBattery()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 94, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailBattery(FinalFailBatteryStep_1_1 finalFailBattery)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 94, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailBattery);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailCalib
            /// <summary>
            /// Reads finalFailCalib at address 81, which is amplFailCalib's address 50 plus 31.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailCalib()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 81, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailCalib(FinalFailCalibStep_1_1 finalFailCalib)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 81, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailCalib);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailCurrent
            /// <summary>
            /// Reads finalFailCurrent at address 84, which is amplFailCurrent's 53 plus 31.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailCurrent()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 84, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailCurrent(FinalFailCurrentStep_1_1 finalFailCurrent)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 84, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailCurrent);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailFog
            /// <summary>
            /// Fog, at address 78, is the lowest finalFail address and has no amplFail counterpart.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailFog()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 78, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailFog(FinalFailFogStep_1_1 finalFailFog)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 78, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailFog);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailMasl
            /// <summary>
            /// Reads finalFailMasl at address 82, size 1.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailMasl()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 82, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailMasl(FinalFailMaslStep_1_1 finalFailMasl)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 82, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailMasl);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailMic
            /// <summary>
            /// Reads finalFailMic at address 80, which is amplFailMic's 49 plus 31.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailMic()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 80, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailMic(FinalFailMicStep_1_1 finalFailMic)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 80, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailMic);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailMic3
            /// <summary>
            /// Reads finalFailMic3 at address 87, which is amplFailMic3's 56 plus 31.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailMic3()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 87, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailMic3(FinalFailMic3Step_1_1 finalFailMic3)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 87, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailMic3);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailMicdir
            /// <summary>
            /// Reads finalFailMicdir at address 90, which is amplFailMicdir's 59 plus 31.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailMicdir()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 90, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailMicdir(FinalFailMicdirStep_1_1 finalFailMicdir)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 90, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailMicdir);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailNoise
            /// <summary>
            /// Reads finalFailNoise at address 79, which is amplFailNoise's 48 plus 31.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailNoise()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 79, size: 1, parameterType: FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_1 SetFinalFailNoise(FinalFailNoiseStep_1_1 finalFailNoise)
            {
                RequestBuilder.WriteScalar(serviceId: 214, address: 79, size: 1, parameterType: FapiParameterType.ClientInput, parameterValue: (Step)finalFailNoise);

                return this;
            }
            #endregion

            #region Scalar parameter finalFailOspl
            /// <summary>
            /// Reads finalFailOspl at address 95 with size 1. This is the highest finalFail
            /// address.
            /// </summary>
            public virtual Communication_1_1 GetFinalFailOspl()
            {
                RequestBuilder.ReadScalar(serviceId: 214, address: 95, size: 1, parameterType: FapiParameterType.ClientInput);
                // As with the other getters, the read stays on the builder, and this is returned
                // for chaining.
                return this;
            }
            #endregion
        }
        #endregion
    }
}
