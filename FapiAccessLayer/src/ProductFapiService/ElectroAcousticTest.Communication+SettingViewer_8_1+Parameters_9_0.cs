/*
 * Describes service 213 in version 8.1 in two ways, and adds a field list for version 9.0.
 * Communication_8_1 builds requests: each method adds one scalar read, one scalar write or one
 * numbered command through the shared RequestBuilder and returns the same instance, so calls chain
 * and reach the builder in the order they are written. SettingViewer_8_1 reads a finished
 * FapiRequest: its constructor binds one read-only accessor per parameter to that request, using
 * the same IDs and number formats the setters use. A parameter is found by service 213, an index
 * and a FapiParameterType, and the same index is reused across types. Parameters_9_0 only declares
 * static FapiParameter fields.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest: FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        public partial class Communication_8_1 : FapiCommunication
        {
            /// <summary>
            /// Writes the caller's uint unchanged to index 3 of ClientInput. The third argument, 4,
            /// matches the "fix&lt;4,0&gt;" format that SettingViewer_8_1.TrimMicRSensitivity uses
            /// to decode the same ID. No double-to-raw conversion happens, so the caller must pass
            /// a value already encoded in that format.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetRawTrimMicRSensitivity( uint trimMicRSensitivity )
            {
                RequestBuilder.WriteRawScalar(213, 3, 4, FapiParameterType.ClientInput, trimMicRSensitivity );
                return this;
            }
            /// <summary>
            /// Reads index 7 of ClientOutputStatus. This is a different parameter from index 7 of
            /// ClientInput (TrimPhaseMatchingAmp), because the parameter type is part of the ID.
            /// The value is decoded as a TrimmingLevelDoneStep_8_1 by the viewer accessor bound to
            /// the same ID. Unlike the ClientInput reads, the third argument here is 2.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 GetTrimmingLevelDone( )
            {
                RequestBuilder.ReadScalar(213, 7, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Same pattern as GetTrimmingLevelDone, but at index 8 of ClientOutputStatus. It must
            /// not be confused with index 8 of ClientInput, which is TrimPhaseMatchingMic. The
            /// viewer decodes it through TrimmingPhaseDone.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 GetTrimmingPhaseDone( )
            {
                RequestBuilder.ReadScalar(213, 8, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Reads the same ID that both setters below write: index 7 of ClientInput. The third
            /// argument, 7, equals the first number of the "fix&lt;7,0&gt;" format used for this
            /// parameter. The setters and the viewer keep these values consistent, so changing the
            /// width in one place means changing it in every call and accessor for this ID.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 GetTrimPhaseMatchingAmp( )
            {
                RequestBuilder.ReadScalar(213, 7, 7, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Converts the double through a NumberParameter built on every call with
            /// "fix&lt;7,0&gt;". That is the same format the viewer's TrimPhaseMatchingAmp uses to
            /// read it back. Keep the format string here and in the viewer identical, or a written
            /// value will be decoded differently.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetTrimPhaseMatchingAmp( double trimPhaseMatchingAmp )
            {
                RequestBuilder.WriteScalar(213, 7, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,0>"), trimPhaseMatchingAmp );
                return this;
            }
            /// <summary>
            /// Raw counterpart of SetTrimPhaseMatchingAmp. The uint goes to WriteRawScalar with no
            /// NumberParameter, so nothing is converted. Use it only for values already in the
            /// parameter's encoded form; mixing it up with the double setter writes a differently
            /// scaled value to the same ID.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetRawTrimPhaseMatchingAmp( uint trimPhaseMatchingAmp )
            {
                RequestBuilder.WriteRawScalar(213, 7, 7, FapiParameterType.ClientInput, trimPhaseMatchingAmp );
                return this;
            }
            /// <summary>
            /// Read for index 8 of ClientInput, paired with the two setters that follow. The width
            /// argument 7 matches "fix&lt;7,0&gt;", as it does for TrimPhaseMatchingAmp.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 GetTrimPhaseMatchingMic( )
            {
                RequestBuilder.ReadScalar(213, 8, 7, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Converts through "fix&lt;7,0&gt;" before writing index 8 of ClientInput. This
            /// matches the format of the viewer's TrimPhaseMatchingMic accessor.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetTrimPhaseMatchingMic( double trimPhaseMatchingMic )
            {
                RequestBuilder.WriteScalar(213, 8, 7, FapiParameterType.ClientInput, new NumberParameter("fix<7,0>"), trimPhaseMatchingMic );
                return this;
            }
            /// <summary>
            /// Writes the uint as-is to index 8 of ClientInput, skipping the "fix&lt;7,0&gt;"
            /// conversion that SetTrimPhaseMatchingMic applies.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetRawTrimPhaseMatchingMic( uint trimPhaseMatchingMic )
            {
                RequestBuilder.WriteRawScalar(213, 8, 7, FapiParameterType.ClientInput, trimPhaseMatchingMic );
                return this;
            }
            /// <summary>
            /// Reads index 5 of ClientInput with width 6. The width matches the "fix&lt;6,0&gt;"
            /// format used by SetTrimReceiverEfficiency and the viewer's TrimReceiverEfficiency
            /// accessor.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 GetTrimReceiverEfficiency( )
            {
                RequestBuilder.ReadScalar(213, 5, 6, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Encodes with "fix&lt;6,0&gt;". This is the only parameter in the class with width 6,
            /// so the number in the format string and the width in the read and raw write must
            /// change together.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetTrimReceiverEfficiency( double trimReceiverEfficiency )
            {
                RequestBuilder.WriteScalar(213, 5, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,0>"), trimReceiverEfficiency );
                return this;
            }
            /// <summary>
            /// Raw write of index 5 of ClientInput with width 6. The value bypasses the
            /// "fix&lt;6,0&gt;" conversion.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetRawTrimReceiverEfficiency( uint trimReceiverEfficiency )
            {
                RequestBuilder.WriteRawScalar(213, 5, 6, FapiParameterType.ClientInput, trimReceiverEfficiency );
                return this;
            }
            /// <summary>
            /// Reads index 4 of ClientInput with width 4. This is the same width used for
            /// TrimMicRSensitivity at index 3, and both are decoded with "fix&lt;4,0&gt;" by the
            /// viewer.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 GetTrimTCoilSensitivity( )
            {
                RequestBuilder.ReadScalar(213, 4, 4, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Converts through "fix&lt;4,0&gt;" before writing index 4 of ClientInput.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetTrimTCoilSensitivity( double trimTCoilSensitivity )
            {
                RequestBuilder.WriteScalar(213, 4, 4, FapiParameterType.ClientInput, new NumberParameter("fix<4,0>"), trimTCoilSensitivity );
                return this;
            }
            /// <summary>
            /// Writes an already encoded uint to index 4 of ClientInput with width 4.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SetRawTrimTCoilSensitivity( uint trimTCoilSensitivity )
            {
                RequestBuilder.WriteRawScalar(213, 4, 4, FapiParameterType.ClientInput, trimTCoilSensitivity );
                return this;
            }
            /// <summary>
            /// Sends command 0 with two arguments, each a step ID cast to uint and given width 1,
            /// in fixed order: client first, then use case. Swapping the two BinaryArgument lines
            /// changes which value the receiver sees in each position. The viewer's InsituServiceOn
            /// accessor is bound to the same command number.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendInsituServiceOnCommand ( FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_IssClientStep_8_1 issClient, FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_IssUseCaseStep_8_1 issUseCase )
            {
                RequestBuilder.SendCommand(213, 0, new FapiCommandParameters(
                    new BinaryArgument((uint)issClient.ID, 1),
                    new BinaryArgument((uint)issUseCase.ID, 1)
                    ));
                return this;
            }
            /// <summary>
            /// Command 1 carries no arguments, so an empty FapiCommandParameters is passed rather
            /// than null.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendInsituServiceOffCommand ( )
            {
                RequestBuilder.SendCommand(213, 1, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 2 has two arguments in order. First, the tone level, converted from double
            /// with "ufix&lt;7,0&gt;" and placed in a width-7 field. Second, the frequency step ID
            /// cast to uint in a width-5 field. The level uses the "ufix" format, not the "fix"
            /// formats used by the scalar setters.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendPlayInsituToneCommand ( double toneLevel, FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_ToneFrequencyStep_8_1 toneFrequency )
            {
                RequestBuilder.SendCommand(213, 2, new FapiCommandParameters(
                    new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7),
                    new BinaryArgument((uint)toneFrequency.ID, 5)
                    ));
                return this;
            }
            /// <summary>
            /// Command 3 takes no arguments and is sent as an empty parameter list.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendStopInsituToneCommand ( )
            {
                RequestBuilder.SendCommand(213, 3, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 4 sends one argument: the duration step's ID in a width-6 field. For
            /// example, a step whose ID is 12 becomes BinaryArgument(12u, 6). Only the ID is sent,
            /// not a time value.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendInsituToneTimeOnCommand ( FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_ToneDurationForTimeOnStep_8_1 toneDurationForTimeOn )
            {
                RequestBuilder.SendCommand(213, 4, new FapiCommandParameters(
                    new BinaryArgument((uint)toneDurationForTimeOn.ID, 6)
                    ));
                return this;
            }
            /// <summary>
            /// Command 5 mirrors SendInsituToneTimeOnCommand: one width-6 argument taken from the
            /// off-duration step's ID.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendInsituToneTimeOffCommand ( FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_ToneDurationForTimeOffStep_8_1 toneDurationForTimeOff )
            {
                RequestBuilder.SendCommand(213, 5, new FapiCommandParameters(
                    new BinaryArgument((uint)toneDurationForTimeOff.ID, 6)
                    ));
                return this;
            }
            /// <summary>
            /// Command 6 sends the cycles step's ID in a width-3 field. It is the narrowest step
            /// argument after the two width-1 arguments of command 0.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendInsituToneNumberOfCyclesCommand ( FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.CommandInput_ToneCyclesStep_8_1 toneCycles )
            {
                RequestBuilder.SendCommand(213, 6, new FapiCommandParameters(
                    new BinaryArgument((uint)toneCycles.ID, 3)
                    ));
                return this;
            }
            /// <summary>
            /// Command 7 takes no arguments. The viewer's InsituServiceKeepAlive accessor reads the
            /// same command number.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendInsituServiceKeepAliveCommand ( )
            {
                RequestBuilder.SendCommand(213, 7, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 8 takes no arguments. It is one of two mic matching commands; command 9
            /// follows with a timeout.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendMicMatchingLevelCommand ( )
            {
                RequestBuilder.SendCommand(213, 8, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 9 converts the timeout from double with "ufix&lt;3,0&gt;" and sends it in a
            /// width-3 field. The width and the format's first number agree, as they do for the
            /// tone level in command 2.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendMicMatchingPhaseCommand ( double timeOut )
            {
                RequestBuilder.SendCommand(213, 9, new FapiCommandParameters(
                    new BinaryArgument(new NumberParameter("ufix<3,0>").ConvertDoubleToRawValue(timeOut), 3)
                    ));
                return this;
            }
            /// <summary>
            /// Commands 10 to 13 are argument-less mute and unmute pairs: receiver 10 and 11,
            /// microphone 12 and 13. Each number matches the viewer's command accessor of the same
            /// name.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendMuteReceiverCommand ( )
            {
                RequestBuilder.SendCommand(213, 10, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 11 undoes command 10 and, like it, sends an empty parameter list.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendUnMuteReceiverCommand ( )
            {
                RequestBuilder.SendCommand(213, 11, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 12 takes no arguments; its accessor in the viewer is MuteMicrophone.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendMuteMicrophoneCommand ( )
            {
                RequestBuilder.SendCommand(213, 12, new FapiCommandParameters(
                ));
                return this;
            }
            /// <summary>
            /// Command 13 takes no arguments; its accessor in the viewer is UnmuteMicrophone.
            /// </summary>
            public virtual ElectroAcousticTest.Communication_8_1 SendUnmuteMicrophoneCommand ( )
            {
                RequestBuilder.SendCommand(213, 13, new FapiCommandParameters(
                ));
                return this;
            }
        }
        /// <summary>
        /// The attribute's ID of 213 is the same service number hard-coded in every parameter ID
        /// and command call in this file, so it and those literals have to stay in step. Version
        /// "8.1" matches the _8_1 suffix on the class names.
        /// </summary>
        [ImplementsService(Name="ElectroAcousticTest", ID=213, Version="8.1", IsReleased = true)]
        public class SettingViewer_8_1 : FapiSettingViewer
        {
            /// <summary>
            /// Passes its two arguments to the base in reverse order: request first, then callback.
            /// Every accessor is built here, once, over the same fapiRequest. Only the step and
            /// step-vector accessors receive unknownStepCallback; number and command accessors are
            /// given none.
            /// </summary>
            public SettingViewer_8_1(FapiFramework.Contracts.IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Number accessors pair an ID with a NumberParameter format. The index alone does
                // not decide the parameter: index 1 of ClientOutputStatus here is a different
                // value from index 1 of ClientInput, which is Gain.
                AmplitudeMatchingResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,6>")));
                ArdPinValueInEAT = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                // Step accessors receive the step type's Steps table, cast to Steps, instead of a
                // number format, together with the callback passed to the constructor.
                DeviceAcousticTestConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.DeviceAcousticTestConfigurationStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.DeviceAcousticTestConfigurationStep_8_1.Steps), unknownStepCallback);
                // Vector accessors use the same ID-and-format pairing as the scalar ones. This one
                // shares "fix<24,21>" with FmmMean at index 4.
                FmmFactVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>")));
                FmmMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,21>")));
                // Gain is the only step-vector accessor. It is read from ClientInput, not
                // ClientOutputStatus, and takes the step callback.
                Gain = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.GainStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.GainStep_8_1.Steps), unknownStepCallback);
                GainCalResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
                LevelmeterHwspMicF = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                LevelmeterHwspMicR = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                LevelMeterMicFVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                LevelMeterMicRVectorInEAT = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                LevelMeterTCoil = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>")));
                LevelMicFMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                LevelMicRMean = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // The four accessors built on ProductInput use indices 9 to 12: MicConnection,
                // TCoilConnected, TCoilType and MatchingRefFrequency. Communication_8_1 has no
                // setter for these IDs.
                MatchingRefFrequency = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.MatchingRefFrequencyStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.MatchingRefFrequencyStep_8_1.Steps), unknownStepCallback);
                MicConnection = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.MicConnectionStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.MicConnectionStep_8_1.Steps), unknownStepCallback);
                PhaseMatchingAmpResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,0>")));
                PhaseMatchingMicResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<7,0>")));
                RecLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                // TCoilConnected uses the framework's general YesNoStep table instead of a type
                // defined for this service.
                TCoilConnected = new ReadOnlyStepParameterAccessor<FapiFramework.Steps.YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), (Steps)FapiFramework.Steps.YesNoStep.Steps), unknownStepCallback);
                TCoilType = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TCoilTypeStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TCoilTypeStep_8_1.Steps), unknownStepCallback);
                TrimMagnitudeMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NumberParameter("fix<7,6>")));
                TrimMicFSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                TrimMicRSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                // Bound to the same ID that Communication_8_1.GetTrimmingLevelDone reads: index 7
                // of ClientOutputStatus. TrimmingPhaseDone below pairs the same way with index 8.
                TrimmingLevelDone = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TrimmingLevelDoneStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TrimmingLevelDoneStep_8_1.Steps), unknownStepCallback);
                TrimmingPhaseDone = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TrimmingPhaseDoneStep_8_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), (Steps)FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TrimmingPhaseDoneStep_8_1.Steps), unknownStepCallback);
                // The five ClientInput accessors from TrimPhaseMatchingAmp to
                // TrimTCoilSensitivity, together with TrimMicRSensitivity above, use the same
                // formats as the matching setters in Communication_8_1.
                TrimPhaseMatchingAmp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NumberParameter("fix<7,0>")));
                TrimPhaseMatchingMic = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NumberParameter("fix<7,0>")));
                TrimReceiverEfficiency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NumberParameter("fix<6,0>")));
                TrimTCoilSensitivity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NumberParameter("fix<4,0>")));
                // Command accessors take only an ID of type Command and no format. Their indices 0
                // to 13 match the command numbers sent by the Send...Command methods of the same
                // names.
                InsituServiceKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 7, FapiParameterType.Command)));
                InsituServiceOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 1, FapiParameterType.Command)));
                InsituServiceOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 0, FapiParameterType.Command)));
                InsituToneNumberOfCycles = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 6, FapiParameterType.Command)));
                InsituToneTimeOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 5, FapiParameterType.Command)));
                InsituToneTimeOn = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 4, FapiParameterType.Command)));
                MicMatchingLevel = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 8, FapiParameterType.Command)));
                MicMatchingPhase = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 9, FapiParameterType.Command)));
                MuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 12, FapiParameterType.Command)));
                MuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 10, FapiParameterType.Command)));
                PlayInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 2, FapiParameterType.Command)));
                StopInsituTone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 3, FapiParameterType.Command)));
                UnmuteMicrophone = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 13, FapiParameterType.Command)));
                UnMuteReceiver = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(213, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Every property is get-only and virtual. Each is assigned once in the constructor and
            /// stays bound to the request given there.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AmplitudeMatchingResult { get; }
            public virtual ReadOnlyNumberParameterAccessor ArdPinValueInEAT { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.DeviceAcousticTestConfigurationStep_8_1> DeviceAcousticTestConfiguration { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FmmFactVector { get; }
            public virtual ReadOnlyNumberParameterAccessor FmmMean { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.GainStep_8_1> Gain { get; }
            public virtual ReadOnlyNumberParameterAccessor GainCalResult { get; }
            public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicF { get; }
            public virtual ReadOnlyNumberParameterAccessor LevelmeterHwspMicR { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVectorInEAT { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVectorInEAT { get; }
            public virtual ReadOnlyNumberParameterAccessor LevelMeterTCoil { get; }
            public virtual ReadOnlyNumberParameterAccessor LevelMicFMean { get; }
            public virtual ReadOnlyNumberParameterAccessor LevelMicRMean { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.MatchingRefFrequencyStep_8_1> MatchingRefFrequency { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.MicConnectionStep_8_1> MicConnection { get; }
            public virtual ReadOnlyNumberParameterAccessor PhaseMatchingAmpResult { get; }
            public virtual ReadOnlyNumberParameterAccessor PhaseMatchingMicResult { get; }
            public virtual ReadOnlyNumberParameterAccessor RecLevel { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiFramework.Steps.YesNoStep> TCoilConnected { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TCoilTypeStep_8_1> TCoilType { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimMagnitudeMatchingMic { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimMicFSensitivity { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimMicRSensitivity { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TrimmingLevelDoneStep_8_1> TrimmingLevelDone { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest.TrimmingPhaseDoneStep_8_1> TrimmingPhaseDone { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingAmp { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingMic { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimReceiverEfficiency { get; }
            public virtual ReadOnlyNumberParameterAccessor TrimTCoilSensitivity { get; }
            /// <summary>
            /// Command accessor properties, one for each command number from 0 to 13.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceKeepAlive { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOff { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituServiceOn { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneNumberOfCycles { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOff { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor InsituToneTimeOn { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingLevel { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MicMatchingPhase { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PlayInsituTone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor StopInsituTone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor UnMuteReceiver { get; }
        }
        public static partial class Parameters_9_0
        {
            /// <summary>
            /// Static readonly fields can only be assigned while the type initializes, and none of
            /// these has an initializer in this part of the class. Unlike the 8.1 viewer, this list
            /// has no command entries.
            /// </summary>
            public static readonly FapiParameter AmplitudeMatchingResult;
            public static readonly FapiParameter ArdPinValueInEAT;
            public static readonly FapiParameter DeviceAcousticTestConfiguration;
            public static readonly FapiParameter FmmFactVector;
            public static readonly FapiParameter FmmMean;
            public static readonly FapiParameter Gain;
            public static readonly FapiParameter GainCalResult;
            public static readonly FapiParameter LevelmeterHwspMicF;
            public static readonly FapiParameter LevelmeterHwspMicR;
            public static readonly FapiParameter LevelMeterMicFVectorInEAT;
            public static readonly FapiParameter LevelMeterMicRVectorInEAT;
            public static readonly FapiParameter LevelMeterTCoil;
            public static readonly FapiParameter LevelMicFMean;
            /// <summary>
            /// LevelMicFMean1kHz has no counterpart among the SettingViewer_8_1 accessors.
            /// </summary>
            public static readonly FapiParameter LevelMicFMean1kHz;
            public static readonly FapiParameter LevelMicRMean;
            /// <summary>
            /// LevelMicRMean1kHz, like its MicF twin, has no 8.1 viewer counterpart.
            /// </summary>
            public static readonly FapiParameter LevelMicRMean1kHz;
            public static readonly FapiParameter MatchingRefFrequency;
            public static readonly FapiParameter MicConnection;
            public static readonly FapiParameter PhaseMatchingAmpResult;
            public static readonly FapiParameter PhaseMatchingMicResult;
            public static readonly FapiParameter RecLevel;
            /// <summary>
            /// RefLevelTrimming is another 9.0 field that SettingViewer_8_1 does not expose.
            /// </summary>
            public static readonly FapiParameter RefLevelTrimming;
            public static readonly FapiParameter TCoilConnected;
            public static readonly FapiParameter TCoilType;
            public static readonly FapiParameter TrimMagnitudeMatchingMic;
            public static readonly FapiParameter TrimMicFSensitivity;
            public static readonly FapiParameter TrimMicRSensitivity;
            public static readonly FapiParameter TrimmingLevelDone;
            public static readonly FapiParameter TrimmingPhaseDone;
            public static readonly FapiParameter TrimPhaseMatchingAmp;
            public static readonly FapiParameter TrimPhaseMatchingMic;
            public static readonly FapiParameter TrimReceiverEfficiency;
            public static readonly FapiParameter TrimTCoilSensitivity;
        }
    }
}
