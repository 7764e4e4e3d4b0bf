/*
 * Describes device service 45 in protocol versions 3.0 and 3.1 as four parallel pieces per
 * version: a table pairing numeric parameter IDs with named IDs, a table of argument-free command
 * IDs, a Communication class that records reads, writes and commands on the IFapiRequestBuilder it
 * was built with, and a SettingViewer that decodes values and command results from a FapiRequest.
 * Communication methods return the same object, so a chain of Get, Set and Send calls collects
 * several steps. The index, bit width and number format of a value are repeated across these
 * pieces and must agree within a version. Version 3.1 repeats 3.0 and adds three ClientInput
 * entries.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Holds service 45, SelfCheck, for each protocol version. Per version it has parameter IDs,
    /// command IDs, a Communication class that records reads, writes and commands, and a
    /// SettingViewer that exposes a request's results as typed accessors. The step types used here
    /// are nested in the ProductFapiConfiguration.SelfCheck base.
    /// </summary>
    public class SelfCheck : FapiAccessLayer.ProductFapiConfiguration.SelfCheck
    {
        /// <summary>
        /// Name "SelfCheck" and ID 45 are repeated literally in every parameter, command and
        /// attribute below, so they must change together. Each nested _3_0 and _3_1 class also
        /// states its own version in ImplementsService.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SelfCheck", 45, new Version("3.1"));
        
        /// <summary>
        /// Version 3.0 parameter IDs paired with their names. The numeric part must match what
        /// Communication_3_0 and SettingViewer_3_0 use for the same name.
        /// </summary>
        public static class Parameters_3_0
        {
            /// <summary>
            /// Parameters are keyed by service, index and FapiParameterType together, so one index
            /// can name different values. Index 45/1 is GainClassification as ProductInput but
            /// OlgFinished as ClientOutputStatus. Index 45/0 is RicOutputAttenuation as
            /// ProductInput but FbcCoefficientScaling as ClientOutput. Changing only the type
            /// points at another value.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront1"));
            /// <summary>
            /// ClientOutputStatus indices 2 to 7 hold the six coefficient vectors, Front1 to Front3
            /// and then Rear1 to Rear3. This entry is index 3, and Communication_3_0 reads it with
            /// width 24 like the others.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront2"));
            public static readonly FapiParameter FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront3"));
            /// <summary>
            /// Rear1 at index 5 follows Front3 at index 4 with no gap. In 3.1, ClientInput index 5
            /// is CgmFbcCoefficientsRear, which stays a separate value because the type part of the
            /// key differs.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear1"));
            public static readonly FapiParameter FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear2"));
            public static readonly FapiParameter FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear3"));
            /// <summary>
            /// This is the one ClientOutput entry in the table. Neither Communication class has a
            /// Set method for it, so it is only read as a 3-bit scalar and decoded through
            /// FbcCoefficientScalingStep_3_0.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SelfCheck", "FbcCoefficientScaling"));
            /// <summary>
            /// GainClassification and RicOutputAttenuation are the two ProductInput entries, at
            /// indices 1 and 0. Both have a Get and a Set in Communication_3_0, and each pair uses
            /// the same index and width.
            /// </summary>
            public static readonly FapiParameter GainClassification = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "GainClassification"));
            /// <summary>
            /// Indices 8 and 9 follow the six vectors but hold 24-bit scalars, not vectors. Neither
            /// communication class offers a Set for them.
            /// </summary>
            public static readonly FapiParameter MaximumMicrophoneLevelFront = new FapiParameter(new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelFront"));
            public static readonly FapiParameter MaximumMicrophoneLevelRear = new FapiParameter(new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelRear"));
            /// <summary>
            /// This has the same index 1 as GainClassification but type ClientOutputStatus.
            /// GetOlgFinished and GetGainClassification therefore address different values, even
            /// though both pass 45 and 1 to ReadScalar.
            /// </summary>
            public static readonly FapiParameter OlgFinished = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "OlgFinished"));
            /// <summary>
            /// ClientInput indices 2 and 3 pair a 1-bit yes/no flag with an 8-bit value. Both have
            /// Get and Set methods, and the value at index 3 also has a raw Set.
            /// </summary>
            public static readonly FapiParameter OverrideToneGeneratorConfiguration = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "OverrideToneGeneratorConfiguration"));
            public static readonly FapiParameter RicOutputAttenuation = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "RicOutputAttenuation"));
            /// <summary>
            /// SettingViewer_3_0 gives this value a read-only number accessor decoded with
            /// fix&lt;8,0&gt;, the same format the converting Set encodes with, so reading and
            /// writing use one format.
            /// </summary>
            public static readonly FapiParameter ToneGeneratorOverrideValue = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "ToneGeneratorOverrideValue"));
        }

        /// <summary>
        /// Each command is ID 45 plus an index from 0 to 5 and carries no arguments. Send*Command
        /// in Communication_3_0 uses the same indices, so the two lists must stay in step.
        /// </summary>
        public static class Commands_3_0
        {
            /// <summary>
            /// Static and stateless. The tuple only describes command 45/0 and records nothing on a
            /// builder, and SendSelfCheckEnterCommand builds its own arguments rather than calling
            /// this method.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckEnterCommand()
            {
                // An empty BinaryArgument array means the command has no payload.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// Exit is index 1. Commands come in enter/exit or start/stop pairs at consecutive
            /// indices: 0 and 1, 2 and 3, 4 and 5.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckExitCommand()
            {
                // A new tuple and a new empty argument array are created on each call, so two
                // callers never get the same FapiCommandParameters instance from this method.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 1), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// OLG start is index 2, and its stop command is the next index, 3.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 2), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// Index 3. The outcome of this command is read back in SettingViewer_3_0 through
            /// OlgMeasurementStop, which uses Command index 3.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 3), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// Microphone-level start is index 4. Its result appears in the viewer as
            /// MaximumMicrophoneLevelMeasurementStart at Command index 4.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 4), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// Index 5 is the highest command index in version 3.0, and Commands_3_1 lists the same
            /// six indices.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 5), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        /// <summary>
        /// ImplementsService ties this class to service 45 version 3.0 and marks it released. Name
        /// and ID must match Service above.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            /// <summary>
            /// All calls are recorded through the builder passed in here. Every method returns this
            /// so several reads, writes and commands can be chained into one request.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }
            
            /// <summary>
            /// Reads the whole vector at ClientOutputStatus index 2. A chain such as
            /// GetFbcCoefficientFront1().GetOlgFinished() adds two reads to the same builder, this
            /// one first, because each call returns this.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientFront1()
            {
                // After service and index come the element width in bits and then 48. The width 24
                // must match the ufix<24,0> format that SettingViewer_3_0 decodes with. The
                // element overload below passes the same 48, so the two values must stay equal.
                this.RequestBuilder.ReadVector(45, 2, 24, 48, FapiParameterType.ClientOutputStatus);
                // Returning this rather than a new object keeps chained steps on the one builder
                // given to the constructor. The return type Communication_3_0 keeps a chain within
                // the 3.0 methods.
                return this;
            }
            
            /// <summary>
            /// vectorID is handed to ReadVectorElement unchanged, with no check in this method. The
            /// element read lets a chain fetch one coefficient instead of the whole vector.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientFront1(uint vectorID)
            {
                // vectorID picks one element of the vector. Width and the 48 are repeated so a
                // single-element read is sized like the whole-vector read above.
                this.RequestBuilder.ReadVectorElement(45, 2, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Front2 is at index 3. The six vector getter pairs differ only in this index, 2 to 7;
            /// width 24, the 48 and the ClientOutputStatus type are identical.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientFront2()
            {
                this.RequestBuilder.ReadVector(45, 3, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Element read for index 3, built the same way as the Front1 overload.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientFront2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Front3 is at index 4, a number that version 3.1 reuses for CgmFbcCoefficientsFront
            /// under ClientInput.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientFront3()
            {
                this.RequestBuilder.ReadVector(45, 4, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientFront3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 4, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Rear1 at index 5 begins the rear vectors right after Front3. Version 3.1 reuses this
            /// index for CgmFbcCoefficientsRear under ClientInput.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientRear1()
            {
                this.RequestBuilder.ReadVector(45, 5, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientRear1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 5, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Rear2 is at index 6. In version 3.1, ClientInput index 6 becomes CgmIsValid, a 1-bit
            /// flag unrelated to this 24-bit vector.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientRear2()
            {
                this.RequestBuilder.ReadVector(45, 6, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientRear2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 6, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Rear3 at index 7 is the last coefficient vector; index 8 holds the front microphone
            /// level scalar.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientRear3()
            {
                this.RequestBuilder.ReadVector(45, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientRear3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 GetFbcCoefficientScaling()
            {
                // FbcCoefficientScaling is a 3-bit field, so it has at most 8 raw codes.
                // SettingViewer_3_0 maps them onto FbcCoefficientScalingStep_3_0.
                this.RequestBuilder.ReadScalar(45, 0, 3, FapiParameterType.ClientOutput);
                return this;
            }            

            public virtual SelfCheck.Communication_3_0 GetGainClassification()
            {
                // GainClassification is a 2-bit field with 4 raw codes. The read and write widths
                // must both stay 2.
                this.RequestBuilder.ReadScalar(45, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The step object goes to WriteScalar as it is, with width 2 and type ProductInput,
            /// the same key and width that GetGainClassification reads. No numeric code is computed
            /// in this method.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SetGainClassification(FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_0 gainClassification)
            {
                // Takes a GainClassificationStep_3_0, so only its defined steps can be passed in,
                // not a free number.
                this.RequestBuilder.WriteScalar(45, 1, 2, FapiParameterType.ProductInput, gainClassification);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 GetMaximumMicrophoneLevelFront()
            {
                // The width 24 matches the fix<24,23> format used for this value in
                // SettingViewer_3_0. A 24-bit field has 16,777,216 raw codes.
                this.RequestBuilder.ReadScalar(45, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The rear level is at index 9, with the same width 24 and type as the front level at
            /// 8. In the viewer both decode with fix&lt;24,23&gt;.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 GetMaximumMicrophoneLevelRear()
            {
                this.RequestBuilder.ReadScalar(45, 9, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 GetOlgFinished()
            {
                // OlgFinished is a 1-bit status with two codes, shown in the viewer as
                // OlgFinishedStep_3_0.
                this.RequestBuilder.ReadScalar(45, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 GetOverrideToneGeneratorConfiguration()
            {
                // One-bit yes/no flag, read here and written with a YesNoStep below.
                this.RequestBuilder.ReadScalar(45, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Write counterpart of the read above, with the same index 2, width 1 and ClientInput
            /// type, so a Set and a Get in one chain address one value.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SetOverrideToneGeneratorConfiguration(YesNoStep overrideToneGeneratorConfiguration)
            {
                this.RequestBuilder.WriteScalar(45, 2, 1, FapiParameterType.ClientInput, overrideToneGeneratorConfiguration);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 GetRicOutputAttenuation()
            {
                // RicOutputAttenuation is ProductInput index 0, a 1-bit flag. It is separate from
                // FbcCoefficientScaling, which is ClientOutput index 0.
                this.RequestBuilder.ReadScalar(45, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This write and SetOverrideToneGeneratorConfiguration both take YesNoStep with width
            /// 1. They differ only in index and type: 0 ProductInput versus 2 ClientInput.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SetRicOutputAttenuation(YesNoStep ricOutputAttenuation)
            {
                this.RequestBuilder.WriteScalar(45, 0, 1, FapiParameterType.ProductInput, ricOutputAttenuation);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 GetToneGeneratorOverrideValue()
            {
                // Eight bits, matching fix<8,0> in the Set overload and in the viewer.
                this.RequestBuilder.ReadScalar(45, 3, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Use this overload for a converted number and SetRawToneGeneratorOverrideValue for a
            /// raw code. Both target ClientInput index 3 with width 8.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SetToneGeneratorOverrideValue(double toneGeneratorOverrideValue)
            {
                // The double is converted with fix<8,0>, the same format SettingViewer_3_0 reads
                // this value with. Width 8 leaves 256 raw codes.
                this.RequestBuilder.WriteScalar(45, 3, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), toneGeneratorOverrideValue);
                return this;
            }

            /// <summary>
            /// Takes a uint, so negative codes cannot be passed. The value reaches WriteRawScalar
            /// with width 8 and no NumberParameter.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SetRawToneGeneratorOverrideValue(uint toneGeneratorOverrideValue)
            {
                // Writes the raw code with no conversion. Only values 0 to 255 fit the 8-bit
                // field.
                this.RequestBuilder.WriteRawScalar(45, 3, 8, FapiParameterType.ClientInput, toneGeneratorOverrideValue);
                return this;
            }

            public virtual SelfCheck.Communication_3_0 SendSelfCheckEnterCommand()
            {
                // The viewer looks up command results with FapiParameterType.Command. Command
                // index 0 therefore does not clash with parameter index 0 of any other type.
                this.RequestBuilder.SendCommand(45, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Exit is command index 1. SettingViewer_3_0.SelfCheckExit reads back its result at
            /// Command index 1.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SendSelfCheckExitCommand()
            {
                this.RequestBuilder.SendCommand(45, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// OLG start is index 2. A chain can send this, read OlgFinished, and then send the
            /// stop command; each call adds its step to the builder as it is made.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SendOlgMeasurementStartCommand()
            {
                this.RequestBuilder.SendCommand(45, 2, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// OLG stop is index 3, with no arguments, like the other five commands.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SendOlgMeasurementStopCommand()
            {
                this.RequestBuilder.SendCommand(45, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Starts the microphone-level measurement at index 4. Sends go through SendCommand
            /// rather than the Commands_3_0 tuples, but they use the same service and index.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SendMaximumMicrophoneLevelMeasurementStartCommand()
            {
                this.RequestBuilder.SendCommand(45, 4, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            /// <summary>
            /// Index 5. It still returns this, so a chain can end with a send and continue
            /// afterwards.
            /// </summary>
            public virtual SelfCheck.Communication_3_0 SendMaximumMicrophoneLevelMeasurementStopCommand()
            {
                this.RequestBuilder.SendCommand(45, 5, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// Viewer over one FapiRequest. Every accessor is built once in the constructor from the
        /// same index, type and format that Communication_3_0 uses. A mismatch reads another value
        /// or decodes it with the wrong width.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// This constructor takes the callback first and the request second, but the base takes
            /// them in the opposite order.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The FbcCoefficient vectors are decoded as ufix<24,0>, matching the width 24
                // passed to ReadVector and ReadVectorElement.
                this.FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Front2 is decoded at ClientOutputStatus index 3. Each vector accessor wraps a
                // FapiRequestParameterAccessor that pairs the request, the numeric ID and the
                // number format.
                this.FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Rear1 is at index 5. If the index here and in GetFbcCoefficientRear1 differ,
                // this accessor looks up a different key from the one that was read.
                this.FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Rear3 at index 7 is the last of the six vector accessors built with ufix<24,0>.
                this.FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // Step accessors map raw codes onto the listed Steps. The same unknownStepCallback
                // is handed to each of them and to the base.
                this.FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.FbcCoefficientScalingStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SelfCheck.FbcCoefficientScalingStep_3_0.Steps), unknownStepCallback);
                // GainClassification is decoded through GainClassificationStep_3_0.Steps under
                // ProductInput index 1. The matching write in Communication_3_0 takes the same
                // step type.
                this.GainClassification = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_0.Steps), unknownStepCallback);
                // The microphone levels use fix<24,23>, a different format from the ufix<24,0>
                // coefficient vectors, though both fields are 24 bits wide.
                this.MaximumMicrophoneLevelFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // The rear level at index 9 is built like the front level with fix<24,23>. Both
                // use scalar number accessors, not vector accessors, because they are read as
                // scalars.
                this.MaximumMicrophoneLevelRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // OlgFinished shares index 1 with GainClassification, but its ID carries
                // ClientOutputStatus, so it reads a different entry and uses
                // OlgFinishedStep_3_0.Steps.
                this.OlgFinished = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.OlgFinishedStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.SelfCheck.OlgFinishedStep_3_0.Steps), unknownStepCallback);
                // Built over YesNoStep.Steps, the same step list passed for RicOutputAttenuation
                // on the next line, which matches the YesNoStep that the Set methods take.
                this.OverrideToneGeneratorConfiguration = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                this.RicOutputAttenuation = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // ToneGeneratorOverrideValue is ClientInput and written by Communication_3_0, but
                // here it is read-only. Changes go through the Set methods.
                this.ToneGeneratorOverrideValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NumberParameter("fix<8,0>")));
                // Command entries use FapiParameterType.Command at the command indices 0 to 5, so
                // the outcome of each sent command can be read back from the same request.
                this.MaximumMicrophoneLevelMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.Command)));
                // Stop of the microphone-level measurement, at Command index 5. Command accessors
                // take no number format, unlike the parameter accessors above.
                this.MaximumMicrophoneLevelMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.Command)));
                // The command accessors are assigned in the order 4, 5, 2, 3, 0, 1 rather than in
                // index order. Each one names its own Command index, so its position in this list
                // does not decide which command it reads.
                this.OlgMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.Command)));
                this.OlgMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.Command)));
                // SelfCheckEnter reads Command index 0, matching SendSelfCheckEnterCommand and
                // Commands_3_0.SelfCheckEnterCommand.
                this.SelfCheckEnter = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.Command)));
                this.SelfCheckExit = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.Command)));
            }

            /// <summary>
            /// Get-only auto-property: the constructor sets it once and there is no setter
            /// afterwards. It is virtual, so a subclass may override what it returns.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2
            {
                get;
            }
            
            /// <summary>
            /// Front3 vector accessor, assigned from ClientOutputStatus index 4 in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3
            {
                get;
            }
            
            /// <summary>
            /// Typed with FbcCoefficientScalingStep_3_0, so callers get steps of the 3.0 type.
            /// SettingViewer_3_1 exposes the same value with the 3.1 step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.FbcCoefficientScalingStep_3_0> FbcCoefficientScaling
            {
                get;  
            }

            /// <summary>
            /// GainClassification as 3.0 steps. Its type matches the parameter of
            /// Communication_3_0.SetGainClassification.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_0> GainClassification
            {
                get;
            }

            /// <summary>
            /// Scalar number accessor for ClientOutputStatus index 8.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelFront
            {
                get;
            }

            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelRear
            {
                get;
            }
            
            /// <summary>
            /// OlgFinished as OlgFinishedStep_3_0, at ClientOutputStatus index 1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.OlgFinishedStep_3_0> OlgFinished
            {
                get;
            }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OverrideToneGeneratorConfiguration
            {
                get;
            }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RicOutputAttenuation
            {
                get;
            }
            
            /// <summary>
            /// Number accessor over ClientInput index 3, decoded as fix&lt;8,0&gt;. Its read-only
            /// type offers no way to change the stored value.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ToneGeneratorOverrideValue
            {
                get;
            }
            
            /// <summary>
            /// Reads the result of Command index 4 from the request.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MaximumMicrophoneLevelMeasurementStart
            {
                get;
            }
            
            public virtual ReadOnlyNumberCommandParameterAccessor MaximumMicrophoneLevelMeasurementStop
            {
                get;
            }
            
            public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStart
            {
                get;
            }
            
            public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStop
            {
                get;
            }
            
            /// <summary>
            /// Result of Command index 0, the enter command.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckEnter
            {
                get;
            }
            
            /// <summary>
            /// Result of Command index 1, the exit command. It is the last of the 20 properties
            /// this viewer's constructor assigns.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckExit
            {
                get;
            }
        }

        /// <summary>
        /// Version 3.1 keeps every 3.0 parameter at the same ID. It adds CgmFbcCoefficientsFront,
        /// CgmFbcCoefficientsRear and CgmIsValid at ClientInput indices 4 to 6, after the
        /// tone-generator entries at 2 and 3.
        /// </summary>
        public static class Parameters_3_1
        {
            /// <summary>
            /// ClientInput indices 4 and 5 also exist as ClientOutputStatus, for
            /// FbcCoefficientFront3 and FbcCoefficientRear1. Keep the type with the index.
            /// </summary>
            public static readonly FapiParameter CgmFbcCoefficientsFront = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmFbcCoefficientsFront"));
            /// <summary>
            /// CgmFbcCoefficientsRear is at ClientInput index 5. Communication_3_1 reads and writes
            /// it as a 12-bit vector.
            /// </summary>
            public static readonly FapiParameter CgmFbcCoefficientsRear = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmFbcCoefficientsRear"));
            /// <summary>
            /// CgmIsValid is a 1-bit flag at ClientInput index 6. ClientOutputStatus index 6 is
            /// FbcCoefficientRear2, a separate key.
            /// </summary>
            public static readonly FapiParameter CgmIsValid = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmIsValid"));
            /// <summary>
            /// From here the table lists the 3.0 entries again. Each is created by its own new, so
            /// Parameters_3_1.FbcCoefficientFront1 is a different object from
            /// Parameters_3_0.FbcCoefficientFront1 even though every ID part matches.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront1"));
            public static readonly FapiParameter FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront2"));
            public static readonly FapiParameter FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront3"));
            public static readonly FapiParameter FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear1"));
            public static readonly FapiParameter FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear2"));
            public static readonly FapiParameter FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear3"));
            /// <summary>
            /// FbcCoefficientScaling keeps ClientOutput index 0 in 3.1. Only its step type changes,
            /// as SettingViewer_3_1 shows.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SelfCheck", "FbcCoefficientScaling"));
            /// <summary>
            /// GainClassification keeps ProductInput index 1. The 3.1 write takes
            /// GainClassificationStep_3_1.
            /// </summary>
            public static readonly FapiParameter GainClassification = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "GainClassification"));
            public static readonly FapiParameter MaximumMicrophoneLevelFront = new FapiParameter(new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelFront"));
            public static readonly FapiParameter MaximumMicrophoneLevelRear = new FapiParameter(new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelRear"));
            /// <summary>
            /// OlgFinished keeps ClientOutputStatus index 1 and pairs with OlgFinishedStep_3_1 in
            /// the 3.1 viewer.
            /// </summary>
            public static readonly FapiParameter OlgFinished = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "OlgFinished"));
            public static readonly FapiParameter OverrideToneGeneratorConfiguration = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "OverrideToneGeneratorConfiguration"));
            public static readonly FapiParameter RicOutputAttenuation = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "RicOutputAttenuation"));
            /// <summary>
            /// Last entry, ClientInput index 3. The new Cgm entries take the next ClientInput
            /// indices, 4, 5 and 6.
            /// </summary>
            public static readonly FapiParameter ToneGeneratorOverrideValue = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "ToneGeneratorOverrideValue"));
        }

        /// <summary>
        /// Same command IDs as Commands_3_0; version 3.1 adds no commands.
        /// </summary>
        public static class Commands_3_1
        {
            /// <summary>
            /// Identical to Commands_3_0.SelfCheckEnterCommand: ID 45/0 and an empty argument list.
            /// The command ID takes no version argument, so both tables produce equal IDs.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckEnterCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckExitCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 1), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// OLG start is index 2 again; the 3.1 commands keep the 3.0 indices one for one.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 2), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 3), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            /// <summary>
            /// Index 4, unchanged from 3.0.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 4), new FapiCommandParameters(new BinaryArgument[0]));
            }
            
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStopCommand()
            {
                // Index 5, the last of the six 3.1 commands, each built fresh with an empty
                // BinaryArgument array.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 5), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        /// <summary>
        /// Marked IsReleased = false, unlike the 3.0 classes. It has the same service name and ID
        /// as Communication_3_0.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.1", IsReleased = false)]
        public class Communication_3_1 : FapiCommunication
        {
            /// <summary>
            /// Records on the builder passed in, like Communication_3_0. The two classes share a
            /// builder only if the caller passes the same one to both.
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual SelfCheck.Communication_3_1 GetCgmFbcCoefficientsFront()
            {
                // The Cgm vectors are 12 bits wide with 72 as the second size, unlike the 24 and
                // 48 of the FbcCoefficient vectors. They share indices 4 and 5 with
                // FbcCoefficientFront3 and FbcCoefficientRear1, but those are ClientOutputStatus
                // and these are ClientInput.
                this.RequestBuilder.ReadVector(45, 4, 12, 72, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// The vectorID overload passes the same width 12 and 72 as the whole-vector read
            /// above.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 GetCgmFbcCoefficientsFront(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The whole-vector write takes any IEnumerable&lt;double&gt; and passes only width 12,
            /// with no 72, unlike the element overload below.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetCgmFbcCoefficientsFront(IEnumerable<double> cgmFbcCoefficientsFront)
            {
                // Each double is converted through ufix<12,0> before writing, and the width 12
                // must agree with that format. A 12-bit unsigned field has 4096 codes, 0 to 4095.
                this.RequestBuilder.WriteVector(45, 4, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), cgmFbcCoefficientsFront);
                return this;
            }
            
            /// <summary>
            /// vectorID selects one element. The 72 is passed as in the reads, and the double goes
            /// through the same ufix&lt;12,0&gt; conversion as the whole-vector write.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetCgmFbcCoefficientsFront(uint vectorID, double cgmFbcCoefficientsFront)
            {
                // Passes vectorID and then 72, in the same order as the element reads, before the
                // type and format.
                this.RequestBuilder.WriteVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), cgmFbcCoefficientsFront);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write, like WriteVector but without a format. No 72 is passed here
            /// either.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetRawCgmFbcCoefficientsFront(IEnumerable<uint> cgmFbcCoefficientsFront)
            {
                // Raw overloads skip the NumberParameter conversion and write the uint codes as
                // they are. Each value must therefore fit in 12 bits, 0 to 4095.
                this.RequestBuilder.WriteRawVector(45, 4, 12, FapiParameterType.ClientInput, cgmFbcCoefficientsFront);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 SetRawCgmFbcCoefficientsFront(uint vectorID, uint cgmFbcCoefficientsFront)
            {
                // Raw single-element write with no conversion. The code must fit 12 bits, 0 to
                // 4095.
                this.RequestBuilder.WriteRawVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput, cgmFbcCoefficientsFront);
                return this;
            }

            /// <summary>
            /// Rear vector at ClientInput index 5, built like the front methods at index 4. The two
            /// sets of methods differ only in that index.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 GetCgmFbcCoefficientsRear()
            {
                this.RequestBuilder.ReadVector(45, 5, 12, 72, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Rear element read with width 12, vectorID and 72, like the front element read.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 GetCgmFbcCoefficientsRear(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Converting whole-vector write for the rear coefficients, with ufix&lt;12,0&gt; and
            /// width 12 and no 72.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetCgmFbcCoefficientsRear(IEnumerable<double> cgmFbcCoefficientsRear)
            {
                this.RequestBuilder.WriteVector(45, 5, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), cgmFbcCoefficientsRear);
                return this;
            }
            
            /// <summary>
            /// Converting element write at index 5. The format string must stay in step with the
            /// ufix&lt;12,0&gt; decode in SettingViewer_3_1.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetCgmFbcCoefficientsRear(uint vectorID, double cgmFbcCoefficientsRear)
            {
                this.RequestBuilder.WriteVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), cgmFbcCoefficientsRear);
                return this;
            }

            /// <summary>
            /// Raw rear write. Each uint must fit 12 bits, so 4095 is the largest code; 4096 would
            /// need a thirteenth bit.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetRawCgmFbcCoefficientsRear(IEnumerable<uint> cgmFbcCoefficientsRear)
            {
                this.RequestBuilder.WriteRawVector(45, 5, 12, FapiParameterType.ClientInput, cgmFbcCoefficientsRear);
                return this;
            }
            
            /// <summary>
            /// Raw single rear element at index 5, with vectorID and 72 and no conversion.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetRawCgmFbcCoefficientsRear(uint vectorID, uint cgmFbcCoefficientsRear)
            {
                this.RequestBuilder.WriteRawVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput, cgmFbcCoefficientsRear);
                return this;
            }

            /// <summary>
            /// Reads the flag that SetCgmIsValid writes: ClientInput index 6, width 1.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 GetCgmIsValid()
            {
                this.RequestBuilder.ReadScalar(45, 6, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// CgmIsValid is a 1-bit yes/no flag at ClientInput index 6, the only new scalar in
            /// 3.1.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetCgmIsValid(YesNoStep cgmIsValid)
            {
                this.RequestBuilder.WriteScalar(45, 6, 1, FapiParameterType.ClientInput, cgmIsValid);
                return this;
            }

            /// <summary>
            /// From here on the reads repeat Communication_3_0 with identical IDs, types and
            /// widths. Only the return type and the _3_1 step types differ.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientFront1()
            {
                // Same ReadVector arguments as Communication_3_0.GetFbcCoefficientFront1. The
                // ClientOutputStatus vectors use width 24 and 48, against 12 and 72 for the Cgm
                // vectors.
                this.RequestBuilder.ReadVector(45, 2, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientFront1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 2, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientFront2()
            {
                this.RequestBuilder.ReadVector(45, 3, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientFront2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientFront3()
            {
                // Front3 is at ClientOutputStatus index 4. GetCgmFbcCoefficientsFront uses index 4
                // too, but with ClientInput and width 12.
                this.RequestBuilder.ReadVector(45, 4, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientFront3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 4, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientRear1()
            {
                // Rear1 is at ClientOutputStatus index 5 and shares its index number with the
                // ClientInput Cgm rear vector.
                this.RequestBuilder.ReadVector(45, 5, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientRear1(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 5, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientRear2()
            {
                // Rear2 is at index 6, a number that CgmIsValid reuses under ClientInput.
                this.RequestBuilder.ReadVector(45, 6, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientRear2(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 6, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientRear3()
            {
                this.RequestBuilder.ReadVector(45, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientRear3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(45, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetFbcCoefficientScaling()
            {
                // 3-bit scaling read with 8 raw codes, decoded in SettingViewer_3_1 through
                // FbcCoefficientScalingStep_3_1.
                this.RequestBuilder.ReadScalar(45, 0, 3, FapiParameterType.ClientOutput);
                return this;
            }            

            public virtual SelfCheck.Communication_3_1 GetGainClassification()
            {
                // Reads the 2-bit GainClassification, with 4 raw codes, that the method below
                // writes.
                this.RequestBuilder.ReadScalar(45, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes GainClassificationStep_3_1, a different type from the 3.0 step. A 3.0 value
            /// cannot be passed here even though ID and width are the same.
            /// </summary>
            public virtual SelfCheck.Communication_3_1 SetGainClassification(FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_1 gainClassification)
            {
                this.RequestBuilder.WriteScalar(45, 1, 2, FapiParameterType.ProductInput, gainClassification);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetMaximumMicrophoneLevelFront()
            {
                // Front microphone level at ClientOutputStatus index 8, width 24, read-only as in
                // 3.0.
                this.RequestBuilder.ReadScalar(45, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetMaximumMicrophoneLevelRear()
            {
                this.RequestBuilder.ReadScalar(45, 9, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetOlgFinished()
            {
                // OlgFinished is a 1-bit ClientOutputStatus value at index 1. The 3.1 viewer maps
                // it onto OlgFinishedStep_3_1.
                this.RequestBuilder.ReadScalar(45, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetOverrideToneGeneratorConfiguration()
            {
                this.RequestBuilder.ReadScalar(45, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SetOverrideToneGeneratorConfiguration(YesNoStep overrideToneGeneratorConfiguration)
            {
                // Same key as GetOverrideToneGeneratorConfiguration above. The flag is YesNoStep
                // in both 3.0 and 3.1.
                this.RequestBuilder.WriteScalar(45, 2, 1, FapiParameterType.ClientInput, overrideToneGeneratorConfiguration);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetRicOutputAttenuation()
            {
                this.RequestBuilder.ReadScalar(45, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SetRicOutputAttenuation(YesNoStep ricOutputAttenuation)
            {
                // YesNoStep is shared by both versions, so this write takes the same type as in
                // 3.0, unlike SetGainClassification.
                this.RequestBuilder.WriteScalar(45, 0, 1, FapiParameterType.ProductInput, ricOutputAttenuation);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 GetToneGeneratorOverrideValue()
            {
                this.RequestBuilder.ReadScalar(45, 3, 8, FapiParameterType.ClientInput);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SetToneGeneratorOverrideValue(double toneGeneratorOverrideValue)
            {
                // Converting write with fix<8,0>, matching the 3.1 viewer's decode of ClientInput
                // index 3.
                this.RequestBuilder.WriteScalar(45, 3, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), toneGeneratorOverrideValue);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SetRawToneGeneratorOverrideValue(uint toneGeneratorOverrideValue)
            {
                // Raw write of the 8-bit tone value; codes 0 to 255 fit.
                this.RequestBuilder.WriteRawScalar(45, 3, 8, FapiParameterType.ClientInput, toneGeneratorOverrideValue);
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SendSelfCheckEnterCommand()
            {
                // Enter is Command index 0, read back through SettingViewer_3_1.SelfCheckEnter.
                this.RequestBuilder.SendCommand(45, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SendSelfCheckExitCommand()
            {
                this.RequestBuilder.SendCommand(45, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SendOlgMeasurementStartCommand()
            {
                // OLG start is index 2, the same as in 3.0.
                this.RequestBuilder.SendCommand(45, 2, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SendOlgMeasurementStopCommand()
            {
                this.RequestBuilder.SendCommand(45, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SendMaximumMicrophoneLevelMeasurementStartCommand()
            {
                // Microphone-level start, index 4.
                this.RequestBuilder.SendCommand(45, 4, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual SelfCheck.Communication_3_1 SendMaximumMicrophoneLevelMeasurementStopCommand()
            {
                // Microphone-level stop, index 5. Returning this lets the chain continue after the
                // last send.
                this.RequestBuilder.SendCommand(45, 5, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// Version 3.1 viewer, not released according to the attribute. It must decode with the
        /// same formats Communication_3_1 writes with.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.1", IsReleased = false)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Same layout as SettingViewer_3_0 plus the three Cgm accessors. The step accessors
            /// use the _3_1 step types.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Decoded with ufix<12,0>, matching the width 12 used when reading and writing
                // these vectors in Communication_3_1.
                this.CgmFbcCoefficientsFront = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                // Rear Cgm vector at ClientInput index 5, decoded like the front one with
                // ufix<12,0>.
                this.CgmFbcCoefficientsRear = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                // Uses YesNoStep, like the other 1-bit flags, so its two codes map onto the shared
                // yes/no steps.
                this.CgmIsValid = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // From here the accessors repeat SettingViewer_3_0 with the same IDs and formats.
                // The step accessors below differ only in their _3_1 step types.
                this.FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                this.FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                // FbcCoefficientScalingStep_3_1 and OlgFinishedStep_3_1 are separate types from
                // their 3.0 counterparts. A 3.1 request needs this viewer, not SettingViewer_3_0,
                // to get matching step types.
                this.FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.FbcCoefficientScalingStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SelfCheck.FbcCoefficientScalingStep_3_1.Steps), unknownStepCallback);
                // GainClassificationStep_3_1 here matches the parameter type of
                // Communication_3_1.SetGainClassification.
                this.GainClassification = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_1.Steps), unknownStepCallback);
                // The microphone levels keep fix<24,23> in 3.1.
                this.MaximumMicrophoneLevelFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.MaximumMicrophoneLevelRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                this.OlgFinished = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.OlgFinishedStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.SelfCheck.OlgFinishedStep_3_1.Steps), unknownStepCallback);
                // The YesNoStep accessors have the same type as in the 3.0 viewer, so
                // OverrideToneGeneratorConfiguration and RicOutputAttenuation have one property
                // type in either viewer.
                this.OverrideToneGeneratorConfiguration = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                this.RicOutputAttenuation = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // The tone value is decoded with fix<8,0>, the format
                // Communication_3_1.SetToneGeneratorOverrideValue encodes with.
                this.ToneGeneratorOverrideValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NumberParameter("fix<8,0>")));
                // The command accessors keep the 3.0 Command indices 0 to 5 and are assigned here
                // in the order 4, 5, 2, 3, 0, 1.
                this.MaximumMicrophoneLevelMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.Command)));
                this.MaximumMicrophoneLevelMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.Command)));
                this.OlgMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.Command)));
                this.OlgMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.Command)));
                this.SelfCheckEnter = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.Command)));
                // Exit result at Command index 1. After this last assignment, all 23 get-only
                // properties of this class have been set.
                this.SelfCheckExit = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.Command)));
            }

            /// <summary>
            /// Get-only vector accessor for ClientInput index 4. The constructor assigns it, and it
            /// cannot be reassigned later.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CgmFbcCoefficientsFront
            {
                get;
            }
            
            /// <summary>
            /// Rear Cgm vector accessor, ClientInput index 5.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CgmFbcCoefficientsRear
            {
                get;
            }
            
            /// <summary>
            /// CgmIsValid as YesNoStep. It and the two Cgm vectors are the three properties that
            /// SettingViewer_3_0 lacks.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CgmIsValid
            {
                get;                
            }

            /// <summary>
            /// Front1 vector accessor, with the same ID and format as in the 3.0 viewer.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2
            {
                get;
            }
            
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3
            {
                get;
            }
            
            /// <summary>
            /// Scaling is typed with the 3.1 step, so code written against
            /// SettingViewer_3_0.FbcCoefficientScaling meets a different generic type here.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.FbcCoefficientScalingStep_3_1> FbcCoefficientScaling
            {
                get;  
            }

            /// <summary>
            /// GainClassification as 3.1 steps.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.GainClassificationStep_3_1> GainClassification
            {
                get;
            }

            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelFront
            {
                get;
            }

            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelRear
            {
                get;
            }
            
            /// <summary>
            /// OlgFinished as 3.1 steps at ClientOutputStatus index 1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SelfCheck.OlgFinishedStep_3_1> OlgFinished
            {
                get;
            }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OverrideToneGeneratorConfiguration
            {
                get;
            }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RicOutputAttenuation
            {
                get;
            }
            
            /// <summary>
            /// Read-only tone value at ClientInput index 3, decoded with fix&lt;8,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ToneGeneratorOverrideValue
            {
                get;
            }
            
            /// <summary>
            /// Result of the microphone-level start command, Command index 4.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MaximumMicrophoneLevelMeasurementStart
            {
                get;
            }
            
            public virtual ReadOnlyNumberCommandParameterAccessor MaximumMicrophoneLevelMeasurementStop
            {
                get;
            }
            
            /// <summary>
            /// Result of OLG start, Command index 2.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStart
            {
                get;
            }
            
            public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStop
            {
                get;
            }
            
            public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckEnter
            {
                get;
            }
            
            /// <summary>
            /// Result of the exit command, Command index 1, and the last of the 23 properties.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckExit
            {
                get;
            }
        }
    }
}
