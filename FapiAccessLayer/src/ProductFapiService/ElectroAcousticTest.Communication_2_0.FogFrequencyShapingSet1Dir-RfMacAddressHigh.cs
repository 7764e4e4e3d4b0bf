/*
 * Builds device requests for one parameter group. Each typed getter or setter becomes a single
 * call on the inherited RequestBuilder, and every call starts with the same argument 0xD5,
 * followed by a per-parameter number, a width and a parameter type. Getters queue reads and
 * setters queue writes. Every method returns the same Communication_2_0 instance, so several reads
 * and writes can be chained onto one builder. Scalars go through the Scalar calls and
 * multi-element values through the Vector calls, which also have single-element forms keyed by
 * vectorID. Double setters attach a NumberParameter format, SetRaw overloads pass an already
 * encoded uint, and step-typed setters pass their value with no format; only ClientInput and
 * ProductInput entries have setters, so ClientOutput and ClientOutputStatus entries are read-only
 * here.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using FapiAccessLayer.ProductFapiConfiguration;

    public partial class ElectroAcousticTest : ProductFapiConfiguration.ElectroAcousticTest
    {

        public partial class Communication_2_0 : FapiCommunication
        {

            /// <summary>
            /// Element write for ProductInput entry 24. The same number 24 is used again under
            /// ClientOutputStatus by GetpauAmpLevR, so the number alone does not identify an entry:
            /// the parameter type argument has to stay paired with it.
            /// </summary>
            public virtual Communication_2_0 SetFogFrequencyShapingSet1Dir(uint vectorID, Double fogFrequencyShapingSet1Dir)
            {
                // The width argument 7 and the "fix<7,0>" format string carry the same number;
                // keep both in step when either is edited.
                this.RequestBuilder.WriteVectorElement(0xD5, 24, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Dir);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write: each uint is passed as already encoded, with no
            /// NumberParameter. Unlike the read and element calls, no 48 is passed; the values come
            /// only from the enumerable.
            /// </summary>
            public virtual Communication_2_0 SetRawFogFrequencyShapingSet1Dir(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet1Dir)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 24, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Dir);
                return this;
            }

            /// <summary>
            /// vectorID and 48 sit in the same positions as in the Double element write above, but
            /// the uint skips the "fix&lt;7,0&gt;" conversion, so the caller supplies the encoded
            /// value directly.
            /// </summary>
            public virtual Communication_2_0 SetRawFogFrequencyShapingSet1Dir(uint vectorID, uint fogFrequencyShapingSet1Dir)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 24, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Dir);
                return this;
            }

            /// <summary>
            /// Whole-vector read of ProductInput entry 23, 7 wide. The 48 passed here also appears
            /// in every element call for this entry.
            /// </summary>
            public virtual Communication_2_0 GetFogFrequencyShapingSet1Omni()
            {
                this.RequestBuilder.ReadVector(0xD5, 23, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Single-element read. vectorID goes between the width and the 48, the same position
            /// the element writes use.
            /// </summary>
            public virtual Communication_2_0 GetFogFrequencyShapingSet1Omni(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 23, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector Double write. Each value is converted with "fix&lt;7,0&gt;", and the
            /// argument order is type, format, then values, with no 48 and no vectorID.
            /// </summary>
            public virtual Communication_2_0 SetFogFrequencyShapingSet1Omni(System.Collections.Generic.IEnumerable<Double> fogFrequencyShapingSet1Omni)
            {
                this.RequestBuilder.WriteVector(0xD5, 23, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
                return this;
            }

            /// <summary>
            /// Double element form for entry 23. Its argument order (width, vectorID, 48, type,
            /// format, value) matches the Set1Dir element write exactly, apart from the entry
            /// number.
            /// </summary>
            public virtual Communication_2_0 SetFogFrequencyShapingSet1Omni(uint vectorID, Double fogFrequencyShapingSet1Omni)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 23, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the whole-vector Double write. It has the same entry and width
            /// but no format, so the uints are not converted by this layer.
            /// </summary>
            public virtual Communication_2_0 SetRawFogFrequencyShapingSet1Omni(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet1Omni)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 23, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
                return this;
            }

            /// <summary>
            /// Raw single-element write for entry 23. The caller must pass a value already in the
            /// encoded form that the Double overload would otherwise produce through
            /// "fix&lt;7,0&gt;".
            /// </summary>
            public virtual Communication_2_0 SetRawFogFrequencyShapingSet1Omni(uint vectorID, uint fogFrequencyShapingSet1Omni)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 23, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
                return this;
            }

            /// <summary>
            /// The Tcoil group repeats the Omni group call for call with only the entry number
            /// changed from 23 to 25. The widths, the 48 and the format string are identical, so
            /// entries 23, 24 and 25 form a run of like-shaped vectors.
            /// </summary>
            public virtual Communication_2_0 GetFogFrequencyShapingSet1Tcoil()
            {
                this.RequestBuilder.ReadVector(0xD5, 25, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 GetFogFrequencyShapingSet1Tcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 25, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector Double write for entry 25. Each element passes through "fix&lt;7,0&gt;"
            /// in the same way as the Omni version.
            /// </summary>
            public virtual Communication_2_0 SetFogFrequencyShapingSet1Tcoil(System.Collections.Generic.IEnumerable<Double> fogFrequencyShapingSet1Tcoil)
            {
                this.RequestBuilder.WriteVector(0xD5, 25, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
                return this;
            }

            /// <summary>
            /// vectorID chooses the element within entry 25. The 48 passed here must stay equal to
            /// the one in the Tcoil reads.
            /// </summary>
            public virtual Communication_2_0 SetFogFrequencyShapingSet1Tcoil(uint vectorID, Double fogFrequencyShapingSet1Tcoil)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 25, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
                return this;
            }

            public virtual Communication_2_0 SetRawFogFrequencyShapingSet1Tcoil(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet1Tcoil)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 25, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
                return this;
            }

            /// <summary>
            /// Last of the Tcoil overloads: a raw element write with no conversion, mirroring
            /// SetRawFogFrequencyShapingSet1Omni(uint, uint).
            /// </summary>
            public virtual Communication_2_0 SetRawFogFrequencyShapingSet1Tcoil(uint vectorID, uint fogFrequencyShapingSet1Tcoil)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 25, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
                return this;
            }

            /// <summary>
            /// Gain is a 6-wide scalar, ClientInput entry 2. Scalar calls take neither a vectorID
            /// nor the extra vector argument.
            /// </summary>
            public virtual Communication_2_0 GetGain()
            {
                this.RequestBuilder.ReadScalar(0xD5, 2, 6, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetGain(Double gain)
            {
                // The Double is converted with "ufix<6,0>", whose 6 matches the width argument.
                // Other setters here use "fix" formats, so each setter carries its own string.
                this.RequestBuilder.WriteScalar(0xD5, 2, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), gain);
                return this;
            }

            public virtual Communication_2_0 SetRawGain(uint gain)
            {
                // Raw counterpart of SetGain: the uint goes straight to WriteRawScalar without a
                // format, so the caller owns its encoding.
                this.RequestBuilder.WriteRawScalar(0xD5, 2, 6, FapiParameterType.ClientInput, gain);
                return this;
            }

            /// <summary>
            /// GainBandsAuxTcoil is an 8-wide ProductInput vector, entry 21. It passes 16 in the
            /// slot where the FogFrequencyShaping calls pass 48, and the same 16 recurs in its
            /// element calls.
            /// </summary>
            public virtual Communication_2_0 GetGainBandsAuxTcoil()
            {
                this.RequestBuilder.ReadVector(0xD5, 21, 8, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 GetGainBandsAuxTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 21, 8, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Uses "fix&lt;8,0&gt;" to match the width 8. Entry 21 is also used under
            /// ClientOutputStatus by GetpauMicLevF.
            /// </summary>
            public virtual Communication_2_0 SetGainBandsAuxTcoil(System.Collections.Generic.IEnumerable<Double> gainBandsAuxTcoil)
            {
                this.RequestBuilder.WriteVector(0xD5, 21, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), gainBandsAuxTcoil);
                return this;
            }

            /// <summary>
            /// The element write keeps vectorID before the 16, the same layout as the 7-wide
            /// vectors above.
            /// </summary>
            public virtual Communication_2_0 SetGainBandsAuxTcoil(uint vectorID, Double gainBandsAuxTcoil)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 21, 8, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), gainBandsAuxTcoil);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for entry 21. The uints bypass the "fix&lt;8,0&gt;" format
            /// used by the Double overload.
            /// </summary>
            public virtual Communication_2_0 SetRawGainBandsAuxTcoil(System.Collections.Generic.IEnumerable<uint> gainBandsAuxTcoil)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 21, 8, FapiParameterType.ProductInput, gainBandsAuxTcoil);
                return this;
            }

            public virtual Communication_2_0 SetRawGainBandsAuxTcoil(uint vectorID, uint gainBandsAuxTcoil)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 21, 8, vectorID, 16, FapiParameterType.ProductInput, gainBandsAuxTcoil);
                return this;
            }

            /// <summary>
            /// The Dual and Single gain-band vectors differ only in entry number, 31 versus 30.
            /// Both are 5 wide, use "fix&lt;5,0&gt;" and pass 16.
            /// </summary>
            public virtual Communication_2_0 GetGainBandsMicModeDual()
            {
                this.RequestBuilder.ReadVector(0xD5, 31, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 GetGainBandsMicModeDual(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 31, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole Double write for entry 31. Each value is converted with "fix&lt;5,0&gt;"
            /// before it is queued.
            /// </summary>
            public virtual Communication_2_0 SetGainBandsMicModeDual(System.Collections.Generic.IEnumerable<Double> gainBandsMicModeDual)
            {
                this.RequestBuilder.WriteVector(0xD5, 31, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_2_0 SetGainBandsMicModeDual(uint vectorID, Double gainBandsMicModeDual)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 31, 5, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_2_0 SetRawGainBandsMicModeDual(System.Collections.Generic.IEnumerable<uint> gainBandsMicModeDual)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 31, 5, FapiParameterType.ProductInput, gainBandsMicModeDual);
                return this;
            }

            public virtual Communication_2_0 SetRawGainBandsMicModeDual(uint vectorID, uint gainBandsMicModeDual)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 31, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeDual);
                return this;
            }

            /// <summary>
            /// Single-mode gain bands: entry 30, with otherwise the same arguments as the Dual
            /// methods just above.
            /// </summary>
            public virtual Communication_2_0 GetGainBandsMicModeSingle()
            {
                this.RequestBuilder.ReadVector(0xD5, 30, 5, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 GetGainBandsMicModeSingle(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 30, 5, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetGainBandsMicModeSingle(System.Collections.Generic.IEnumerable<Double> gainBandsMicModeSingle)
            {
                this.RequestBuilder.WriteVector(0xD5, 30, 5, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_2_0 SetGainBandsMicModeSingle(uint vectorID, Double gainBandsMicModeSingle)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 30, 5, vectorID, 16, FapiParameterType.ProductInput, new NumberParameter("fix<5,0>"), gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_2_0 SetRawGainBandsMicModeSingle(System.Collections.Generic.IEnumerable<uint> gainBandsMicModeSingle)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 30, 5, FapiParameterType.ProductInput, gainBandsMicModeSingle);
                return this;
            }

            public virtual Communication_2_0 SetRawGainBandsMicModeSingle(uint vectorID, uint gainBandsMicModeSingle)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 30, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeSingle);
                return this;
            }

            /// <summary>
            /// GpioPinConfiguration is a 5-wide ProductInput vector, entry 75, with 40 in the slot
            /// that holds 48 for FogFrequencyShaping.
            /// </summary>
            public virtual Communication_2_0 GetGpioPinConfiguration()
            {
                this.RequestBuilder.ReadVector(0xD5, 75, 5, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 GetGpioPinConfiguration(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 75, 5, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Elements are GpioPinConfigurationStep_2_0 values, so no NumberParameter is passed
            /// and there are no SetRaw overloads; WriteVector receives the step values as they are.
            /// </summary>
            public virtual Communication_2_0 SetGpioPinConfiguration(System.Collections.Generic.IEnumerable<GpioPinConfigurationStep_2_0> gpioPinConfiguration)
            {
                this.RequestBuilder.WriteVector(0xD5, 75, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }

            /// <summary>
            /// The element write uses vectorID and 40 just as the read does, and the step value is
            /// passed without a format.
            /// </summary>
            public virtual Communication_2_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_2_0 gpioPinConfiguration)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 75, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }

            /// <summary>
            /// InputMode is ClientInput entry 1, 2 wide. GetNumberOfActiveMicrophones also uses
            /// number 1, but under ClientOutput and with a program argument.
            /// </summary>
            public virtual Communication_2_0 GetInputMode()
            {
                this.RequestBuilder.ReadScalar(0xD5, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes an InputModeStep_2_0 rather than a Double, so neither a format string nor a
            /// raw overload goes with it.
            /// </summary>
            public virtual Communication_2_0 SetInputMode(InputModeStep_2_0 inputMode)
            {
                this.RequestBuilder.WriteScalar(0xD5, 1, 2, FapiParameterType.ClientInput, inputMode);
                return this;
            }

            /// <summary>
            /// A ClientOutput read keyed by program: the Int32 is appended after the parameter type
            /// as the last ReadScalar argument. There is no setter for it.
            /// </summary>
            public virtual Communication_2_0 GetInputModeCurveMapping(Int32 program)
            {
                this.RequestBuilder.ReadScalar(0xD5, 4, 3, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// A 24-wide ClientOutputStatus reading. Its number 18 is also the ClientInput entry
            /// used by GetIsWlsTrimmed and SetIsWlsTrimmed below.
            /// </summary>
            public virtual Communication_2_0 GetInputTrimLevelmeter()
            {
                this.RequestBuilder.ReadScalar(0xD5, 18, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// A ClientOutput read with no program argument, unlike GetMicMode and
            /// GetPhysicalGains. It is separate from GetRfAvailable, which reads ProductInput entry
            /// 78.
            /// </summary>
            public virtual Communication_2_0 GetIsRfAvailable()
            {
                this.RequestBuilder.ReadScalar(0xD5, 5, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// One-bit ClientInput entry 18. It is readable and writable, while the status entry
            /// with the same number is only read.
            /// </summary>
            public virtual Communication_2_0 GetIsWlsTrimmed()
            {
                this.RequestBuilder.ReadScalar(0xD5, 18, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes YesNoStep; SetPhaseInversionAtOutput further down uses the separate
            /// YesNoLowercaseStep type.
            /// </summary>
            public virtual Communication_2_0 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
            {
                this.RequestBuilder.WriteScalar(0xD5, 18, 1, FapiParameterType.ClientInput, isWlsTrimmed);
                return this;
            }

            /// <summary>
            /// A read-only 6-wide ClientOutput scalar, entry 32. SetGain writes ClientInput entry
            /// 2, which has the same width.
            /// </summary>
            public virtual Communication_2_0 GetMasterGain()
            {
                this.RequestBuilder.ReadScalar(0xD5, 32, 6, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Status read of entry 25, the same number the Tcoil vector uses under ProductInput.
            /// </summary>
            public virtual Communication_2_0 GetMauTrimStatus()
            {
                this.RequestBuilder.ReadScalar(0xD5, 25, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetMicCalOffset()
            {
                this.RequestBuilder.ReadScalar(0xD5, 52, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted with "fix&lt;8,0&gt;" to match width 8. Copying a setter to add a
            /// parameter means updating the entry number, the width and this string together.
            /// </summary>
            public virtual Communication_2_0 SetMicCalOffset(Double micCalOffset)
            {
                this.RequestBuilder.WriteScalar(0xD5, 52, 8, FapiParameterType.ProductInput, new NumberParameter("fix<8,0>"), micCalOffset);
                return this;
            }

            /// <summary>
            /// Raw write of entry 52 with no conversion. Passing an already converted value through
            /// SetMicCalOffset instead would convert it a second time.
            /// </summary>
            public virtual Communication_2_0 SetRawMicCalOffset(uint micCalOffset)
            {
                this.RequestBuilder.WriteRawScalar(0xD5, 52, 8, FapiParameterType.ProductInput, micCalOffset);
                return this;
            }

            /// <summary>
            /// 2-wide ProductInput entry 45, written only as a MicConnectionStep_2_0 value.
            /// </summary>
            public virtual Communication_2_0 GetMicConnection()
            {
                this.RequestBuilder.ReadScalar(0xD5, 45, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetMicConnection(MicConnectionStep_2_0 micConnection)
            {
                this.RequestBuilder.WriteScalar(0xD5, 45, 2, FapiParameterType.ProductInput, micConnection);
                return this;
            }

            /// <summary>
            /// 4-wide ProductInput entry 48, set through MicFelixGainPreAmpOutStep_2_0 with no raw
            /// form.
            /// </summary>
            public virtual Communication_2_0 GetMicFelixGainPreAmpOut()
            {
                this.RequestBuilder.ReadScalar(0xD5, 48, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetMicFelixGainPreAmpOut(MicFelixGainPreAmpOutStep_2_0 micFelixGainPreAmpOut)
            {
                this.RequestBuilder.WriteScalar(0xD5, 48, 4, FapiParameterType.ProductInput, micFelixGainPreAmpOut);
                return this;
            }

            /// <summary>
            /// 2-wide ProductInput entry 40, settable only through its step type.
            /// </summary>
            public virtual Communication_2_0 GetMicFrequencyCompensationOffset()
            {
                this.RequestBuilder.ReadScalar(0xD5, 40, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetMicFrequencyCompensationOffset(MicFrequencyCompensationOffsetStep_2_0 micFrequencyCompensationOffset)
            {
                this.RequestBuilder.WriteScalar(0xD5, 40, 2, FapiParameterType.ProductInput, micFrequencyCompensationOffset);
                return this;
            }

            /// <summary>
            /// MicMode is ClientOutput entry 0, 6 wide, and is read per program with the Int32
            /// passed last.
            /// </summary>
            public virtual Communication_2_0 GetMicMode(Int32 program)
            {
                this.RequestBuilder.ReadScalar(0xD5, 0, 6, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_2_0 GetMicNfcMaxchannel()
            {
                this.RequestBuilder.ReadScalar(0xD5, 41, 5, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// "ufix&lt;5,0&gt;" matches the width 5 of entry 41. The Double passes through this
            /// format before it is queued.
            /// </summary>
            public virtual Communication_2_0 SetMicNfcMaxchannel(Double micNfcMaxchannel)
            {
                this.RequestBuilder.WriteScalar(0xD5, 41, 5, FapiParameterType.ProductInput, new NumberParameter("ufix<5,0>"), micNfcMaxchannel);
                return this;
            }

            /// <summary>
            /// Raw write of entry 41; the uint is passed without the "ufix&lt;5,0&gt;" conversion.
            /// </summary>
            public virtual Communication_2_0 SetRawMicNfcMaxchannel(uint micNfcMaxchannel)
            {
                this.RequestBuilder.WriteRawScalar(0xD5, 41, 5, FapiParameterType.ProductInput, micNfcMaxchannel);
                return this;
            }

            /// <summary>
            /// One-bit ProductInput entry 44, set through MicPrimaryStep_2_0.
            /// </summary>
            public virtual Communication_2_0 GetMicPrimary()
            {
                this.RequestBuilder.ReadScalar(0xD5, 44, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetMicPrimary(MicPrimaryStep_2_0 micPrimary)
            {
                this.RequestBuilder.WriteScalar(0xD5, 44, 1, FapiParameterType.ProductInput, micPrimary);
                return this;
            }

            /// <summary>
            /// A 6-wide vector of MicrophoneDistanceIndexStep_2_0 with 16 in the extra slot. Like
            /// GpioPinConfiguration, it has typed writes only and no raw forms.
            /// </summary>
            public virtual Communication_2_0 GetMicrophoneDistanceIndex()
            {
                this.RequestBuilder.ReadVector(0xD5, 39, 6, 16, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 GetMicrophoneDistanceIndex(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 39, 6, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write of step values: there is no format argument, and no 16 is passed,
            /// matching the other whole-vector writes.
            /// </summary>
            public virtual Communication_2_0 SetMicrophoneDistanceIndex(System.Collections.Generic.IEnumerable<MicrophoneDistanceIndexStep_2_0> microphoneDistanceIndex)
            {
                this.RequestBuilder.WriteVector(0xD5, 39, 6, FapiParameterType.ProductInput, microphoneDistanceIndex);
                return this;
            }

            public virtual Communication_2_0 SetMicrophoneDistanceIndex(uint vectorID, MicrophoneDistanceIndexStep_2_0 microphoneDistanceIndex)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 39, 6, vectorID, 16, FapiParameterType.ProductInput, microphoneDistanceIndex);
                return this;
            }

            /// <summary>
            /// The three acceleration reads use consecutive numbers 33, 34 and 35, each 16 wide
            /// under ClientOutputStatus. Number 34 is also the ProductInput entry of
            /// NfcNotAvailable.
            /// </summary>
            public virtual Communication_2_0 GetMotionSensorAccelerationX()
            {
                this.RequestBuilder.ReadScalar(0xD5, 33, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetMotionSensorAccelerationY()
            {
                this.RequestBuilder.ReadScalar(0xD5, 34, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetMotionSensorAccelerationZ()
            {
                this.RequestBuilder.ReadScalar(0xD5, 35, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// One-bit ProductInput entry 43, which is writable through
            /// MotionSensorAvailableStep_2_0, unlike the acceleration status reads above.
            /// </summary>
            public virtual Communication_2_0 GetMotionSensorAvailable()
            {
                this.RequestBuilder.ReadScalar(0xD5, 43, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetMotionSensorAvailable(MotionSensorAvailableStep_2_0 motionSensorAvailable)
            {
                this.RequestBuilder.WriteScalar(0xD5, 43, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }

            /// <summary>
            /// One-bit ProductInput entry 34; it shares its number with the Y acceleration status
            /// read.
            /// </summary>
            public virtual Communication_2_0 GetNfcNotAvailable()
            {
                this.RequestBuilder.ReadScalar(0xD5, 34, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetNfcNotAvailable(NfcNotAvailableStep_2_0 nfcNotAvailable)
            {
                this.RequestBuilder.WriteScalar(0xD5, 34, 1, FapiParameterType.ProductInput, nfcNotAvailable);
                return this;
            }

            /// <summary>
            /// 5-wide ProductInput entry 22, set via NumberOfActiveGainChannelsStep_2_0. The number
            /// 22 is reused by the GetpauMicLevR status read.
            /// </summary>
            public virtual Communication_2_0 GetNumberOfActiveGainChannels()
            {
                this.RequestBuilder.ReadScalar(0xD5, 22, 5, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetNumberOfActiveGainChannels(NumberOfActiveGainChannelsStep_2_0 numberOfActiveGainChannels)
            {
                this.RequestBuilder.WriteScalar(0xD5, 22, 5, FapiParameterType.ProductInput, numberOfActiveGainChannels);
                return this;
            }

            /// <summary>
            /// ClientOutput entry 1 read per program, distinct from the ClientInput entry 1 behind
            /// GetInputMode.
            /// </summary>
            public virtual Communication_2_0 GetNumberOfActiveMicrophones(Int32 program)
            {
                this.RequestBuilder.ReadScalar(0xD5, 1, 2, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// One-bit status read, ClientOutputStatus entry 17.
            /// </summary>
            public virtual Communication_2_0 GetOlgFinished()
            {
                this.RequestBuilder.ReadScalar(0xD5, 17, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// One-bit ProductInput entry 29 with a typed setter below.
            /// </summary>
            public virtual Communication_2_0 GetOmniModeForMeasurement()
            {
                this.RequestBuilder.ReadScalar(0xD5, 29, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetOmniModeForMeasurement(OmniModeForMeasurementStep_2_0 omniModeForMeasurement)
            {
                this.RequestBuilder.WriteScalar(0xD5, 29, 1, FapiParameterType.ProductInput, omniModeForMeasurement);
                return this;
            }

            /// <summary>
            /// GetpauAmpLevF and GetpauAmpLevR read entries 23 and 24, and GetpauMicLevF and
            /// GetpauMicLevR read 21 and 22. All four are 24-wide ClientOutputStatus scalars whose
            /// names keep their lowercase "pau".
            /// </summary>
            public virtual Communication_2_0 GetpauAmpLevF()
            {
                this.RequestBuilder.ReadScalar(0xD5, 23, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetpauAmpLevR()
            {
                this.RequestBuilder.ReadScalar(0xD5, 24, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The trim status reads are not alike: PauAmpTrimStatus is entry 20 and 5 wide, while
            /// PauMicTrimStatus is entry 19 and 6 wide.
            /// </summary>
            public virtual Communication_2_0 GetPauAmpTrimStatus()
            {
                this.RequestBuilder.ReadScalar(0xD5, 20, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Entry 21 under ClientOutputStatus, 24 wide, as opposed to the 8-wide ProductInput
            /// vector with the same number.
            /// </summary>
            public virtual Communication_2_0 GetpauMicLevF()
            {
                this.RequestBuilder.ReadScalar(0xD5, 21, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetpauMicLevR()
            {
                this.RequestBuilder.ReadScalar(0xD5, 22, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetPauMicTrimStatus()
            {
                this.RequestBuilder.ReadScalar(0xD5, 19, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// One-bit ProductInput entry 86, the only setter in this group that takes
            /// YesNoLowercaseStep.
            /// </summary>
            public virtual Communication_2_0 GetPhaseInversionAtOutput()
            {
                this.RequestBuilder.ReadScalar(0xD5, 86, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetPhaseInversionAtOutput(YesNoLowercaseStep phaseInversionAtOutput)
            {
                this.RequestBuilder.WriteScalar(0xD5, 86, 1, FapiParameterType.ProductInput, phaseInversionAtOutput);
                return this;
            }

            /// <summary>
            /// A ClientOutput vector read per program, 7 wide with 48 like the FogFrequencyShaping
            /// vectors. ReadVector receives program after the parameter type.
            /// </summary>
            public virtual Communication_2_0 GetPhysicalGains(Int32 program)
            {
                this.RequestBuilder.ReadVector(0xD5, 7, 7, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// The element read puts vectorID before the 48 and keeps program as the last argument;
            /// there are no writes for this entry.
            /// </summary>
            public virtual Communication_2_0 GetPhysicalGains(uint vectorID, Int32 program)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 7, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// 2-wide ProductInput entry 80, set through ResonanceCircuitQualityStep_2_0.
            /// </summary>
            public virtual Communication_2_0 GetResonanceCircuitQuality()
            {
                this.RequestBuilder.ReadScalar(0xD5, 80, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_2_0 resonanceCircuitQuality)
            {
                this.RequestBuilder.WriteScalar(0xD5, 80, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
                return this;
            }

            /// <summary>
            /// RfAvailable is a settable one-bit ProductInput entry, 78, separate from the
            /// ClientOutput entry 5 read by GetIsRfAvailable.
            /// </summary>
            public virtual Communication_2_0 GetRfAvailable()
            {
                this.RequestBuilder.ReadScalar(0xD5, 78, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_2_0 SetRfAvailable(RfAvailableStep_2_0 rfAvailable)
            {
                this.RequestBuilder.WriteScalar(0xD5, 78, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }

            /// <summary>
            /// 3-wide status read, ClientOutputStatus entry 28.
            /// </summary>
            public virtual Communication_2_0 GetRfBootState()
            {
                this.RequestBuilder.ReadScalar(0xD5, 28, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// RfDeviceNameString is the only vector in this group under ClientInput: 16 wide, with
            /// 22 in the extra slot, entry 13.
            /// </summary>
            public virtual Communication_2_0 GetRfDeviceNameString()
            {
                this.RequestBuilder.ReadVector(0xD5, 13, 16, 22, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 GetRfDeviceNameString(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(0xD5, 13, 16, vectorID, 22, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Each Double element is converted with "ufix&lt;16,0&gt;", matching the width 16.
            /// </summary>
            public virtual Communication_2_0 SetRfDeviceNameString(System.Collections.Generic.IEnumerable<Double> rfDeviceNameString)
            {
                this.RequestBuilder.WriteVector(0xD5, 13, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// Element write: vectorID and 22 follow the same layout as the reads.
            /// </summary>
            public virtual Communication_2_0 SetRfDeviceNameString(uint vectorID, Double rfDeviceNameString)
            {
                this.RequestBuilder.WriteVectorElement(0xD5, 13, 16, vectorID, 22, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// Raw whole-vector form; the uints skip the "ufix&lt;16,0&gt;" conversion.
            /// </summary>
            public virtual Communication_2_0 SetRawRfDeviceNameString(System.Collections.Generic.IEnumerable<uint> rfDeviceNameString)
            {
                this.RequestBuilder.WriteRawVector(0xD5, 13, 16, FapiParameterType.ClientInput, rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// Raw element write; vectorID and 22 are passed as in the Double element form.
            /// </summary>
            public virtual Communication_2_0 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
            {
                this.RequestBuilder.WriteRawVectorElement(0xD5, 13, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// 24-wide ClientInput scalar, entry 12, with read, Double write and raw write.
            /// </summary>
            public virtual Communication_2_0 GetRfHiIdOverride()
            {
                this.RequestBuilder.ReadScalar(0xD5, 12, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// "ufix&lt;24,0&gt;" matches width 24. Integer values up to 16777215 (2^24 − 1) are
            /// held exactly in a Double, which represents every integer up to 2^53 exactly.
            /// </summary>
            public virtual Communication_2_0 SetRfHiIdOverride(Double rfHiIdOverride)
            {
                this.RequestBuilder.WriteScalar(0xD5, 12, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfHiIdOverride);
                return this;
            }

            public virtual Communication_2_0 SetRawRfHiIdOverride(uint rfHiIdOverride)
            {
                this.RequestBuilder.WriteRawScalar(0xD5, 12, 24, FapiParameterType.ClientInput, rfHiIdOverride);
                return this;
            }

            /// <summary>
            /// RfMacAddressHigh follows the same shape as RfHiIdOverride (read, Double write with
            /// "ufix&lt;24,0&gt;", raw write), but at ClientInput entry 88.
            /// </summary>
            public virtual Communication_2_0 GetRfMacAddressHigh()
            {
                this.RequestBuilder.ReadScalar(0xD5, 88, 24, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetRfMacAddressHigh(Double rfMacAddressHigh)
            {
                // The Double goes through "ufix<24,0>" before it is queued. For example, 16777215
                // is exactly representable, so it reaches the format unrounded.
                this.RequestBuilder.WriteScalar(0xD5, 88, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfMacAddressHigh);
                return this;
            }

            public virtual Communication_2_0 SetRawRfMacAddressHigh(uint rfMacAddressHigh)
            {
                // No range check happens here. A uint can exceed 16777215, the largest 24-bit
                // unsigned value, so any limit on the raw value is left to WriteRawScalar.
                this.RequestBuilder.WriteRawScalar(0xD5, 88, 24, FapiParameterType.ClientInput, rfMacAddressHigh);
                return this;
            }
        }
    }
}
