using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// This service allows to select and unselect the freezing of a HearingProgram or a SoundClass.
    /// </summary>
    public class ClassBasedFrequencyShaping : FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping
    {
        /// <summary>
        /// Name, ID and version of the service.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ClassBasedFrequencyShaping", 44, new System.Version("5.1"));

        /// <summary>
        /// Parameters_5_1
        /// </summary>
        public static class Parameters_5_1
        {
           /// <summary>
            /// Defines whether Bluetooth is selected for the CBFS control
            /// <para>
            /// YES: bluetooth selected for cbfs control,
            /// NO: audio selected for cbfs control (other audio sources (e.g. application audio) may be supported depending on device
            /// </para>
            /// </summary>
            public static readonly FapiParameter BluetoothSelectedForCbfs = new FapiParameter(new NumericFapiParameterID(44, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "BluetoothSelectedForCbfs"));

            /// <summary>
            /// Indicates whether a HearingProgram or a SoundClass is frozen and stays frozen, even if the CBFS hardware settings change.
            /// <para>
            /// Freezing means that the CBFS control will no longer use the sensor information to dynamically change the settings of the CBFS hardware.
            /// </para>
            /// </summary>
            public static readonly FapiParameter CbfsClassFreezeStatus = new FapiParameter(new NumericFapiParameterID(44, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsClassFreezeStatus"));

            /// <summary>
            /// The class selected for CBFS automatic
            /// </summary>
            public static readonly FapiParameter CbfsClassSelected = new FapiParameter(new NumericFapiParameterID(44, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsClassSelected"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram CAR.
            /// </summary>
            public static readonly FapiParameter CbfsCr1OffsetCar = new FapiParameter(new NumericFapiParameterID(44, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr1OffsetCar"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </summary>
            public static readonly FapiParameter CbfsCr1OffsetChallenging = new FapiParameter(new NumericFapiParameterID(44, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr1OffsetChallenging"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram MUSIC.
            /// </summary>
            public static readonly FapiParameter CbfsCr1OffsetMusic = new FapiParameter(new NumericFapiParameterID(44, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr1OffsetMusic"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram RELAX.
            /// </summary>
            public static readonly FapiParameter CbfsCr1OffsetRelax = new FapiParameter(new NumericFapiParameterID(44, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr1OffsetRelax"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </summary>
            public static readonly FapiParameter CbfsCr2OffsetCar = new FapiParameter(new NumericFapiParameterID(44, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr2OffsetCar"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </summary>
            public static readonly FapiParameter CbfsCr2OffsetChallenging = new FapiParameter(new NumericFapiParameterID(44, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr2OffsetChallenging"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </summary>
            public static readonly FapiParameter CbfsCr2OffsetMusic = new FapiParameter(new NumericFapiParameterID(44, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr2OffsetMusic"));

            /// <summary>
            /// Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </summary>
            public static readonly FapiParameter CbfsCr2OffsetRelax = new FapiParameter(new NumericFapiParameterID(44, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsCr2OffsetRelax"));

            /// <summary>
            /// Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// <para>
            /// THIS IS PERSISTENT, THUS CANNOT BE HANDLED PROGRAM WISE
            /// </para>
            /// </summary>
            public static readonly FapiParameter CbfsEnable = new FapiParameter(new NumericFapiParameterID(44, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsEnable"));

            /// <summary>
            /// Individual gain offset for the HearingProgram CAR.
            /// </summary>
            public static readonly FapiParameter CbfsGainOffsetCar = new FapiParameter(new NumericFapiParameterID(44, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsGainOffsetCar"));

            /// <summary>
            /// Individual gain offset for the HearingProgram CHALLENGING.
            /// </summary>
            public static readonly FapiParameter CbfsGainOffsetChallenging = new FapiParameter(new NumericFapiParameterID(44, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsGainOffsetChallenging"));

            /// <summary>
            /// Individual gain offset for the HearingProgram MUSIC.
            /// </summary>
            public static readonly FapiParameter CbfsGainOffsetMusic = new FapiParameter(new NumericFapiParameterID(44, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsGainOffsetMusic"));

            /// <summary>
            /// Individual gain offset for the HearingProgram RELAX.
            /// </summary>
            public static readonly FapiParameter CbfsGainOffsetRelax = new FapiParameter(new NumericFapiParameterID(44, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsGainOffsetRelax"));

            /// <summary>
            /// Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// </summary>
            public static readonly FapiParameter CbfsIndividualPresetActive = new FapiParameter(new NumericFapiParameterID(44, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "CbfsIndividualPresetActive"));

            /// <summary>
            /// This parameter contains the mapping of configured sound classes to the classifier result. Index is the configured index of the class. Content is the result index of the classifier.
            /// </summary>
            public static readonly FapiParameter ConfiguredClassMapping = new FapiParameter(new NumericFapiParameterID(44, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "ConfiguredClassMapping"));

            /// <summary>
            /// Number of available CBFS classes
            /// </summary>
            public static readonly FapiParameter NumberOfAvailableClasses = new FapiParameter(new NumericFapiParameterID(44, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "NumberOfAvailableClasses"));

            /// <summary>
            /// Number of available (logical) CBFS channels for hearing aids based on the IHA platform
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalCbfsChannels = new FapiParameter(new NumericFapiParameterID(44, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("ClassBasedFrequencyShaping", "UsedNumberOfLogicalCbfsChannels"));
        }
        
        /// <summary>
        /// FapiCommands
        /// </summary>
        public static class Commands_5_1
        {
            /// <summary>
            /// Users select the new sound class or a HearingProgram which the CBFS should be frozen to.
            /// Tags in parentheses are used in Class Based Frequency Shaping (44.5.1).
            /// </summary>
            /// <param name="cbfsClassSelection">CBFS class selection</param>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> CbfsClassFreezeUnfreezeCommand(FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CommandInput_CbfsClassSelectionStep_5_1 cbfsClassSelection)
            {
                // Keep the argument built here identical to the one in
                // SendCbfsClassFreezeUnfreezeCommand, since both address command 0 of service 44
                // and the device sees no difference between the two paths. The selection's ID is
                // cast to uint and packed with the same width argument of 3.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(44, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)cbfsClassSelection.ID, 3) }));
             }
        }
     
       /// <summary>
        /// Communication
        /// </summary>
        [ImplementsService(Name = "ClassBasedFrequencyShaping", ID = 44, Version = "5.1", IsReleased = true)]
        public class Communication_5_1 : FapiCommunication
        {
            /// <summary> 
            /// Constructor.
            /// </summary> 
            /// <param name="fapiRequestBuilder">Where the requests are created and stored.</param>
            public Communication_5_1( IFapiRequestBuilder fapiRequestBuilder)
                : base( fapiRequestBuilder )
            {
               
            }

            /// <summary>
            /// Requests transmission of the BluetoothSelectedForCbfs parameter.
            /// <para>Defines whether Bluetooth is selected for the CBFS control
            /// </para>
            /// <para>YES: bluetooth selected for cbfs control,
            /// NO: audio selected for cbfs control (other audio sources (e.g. application audio) may be supported depending on device
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetBluetoothSelectedForCbfs()
            {
                // Every Get method here only queues a read on RequestBuilder and returns this so
                // calls can be chained. The value arrives later through the request and is read
                // back with SettingViewer_5_1.
                RequestBuilder.ReadScalar(44, 15, 1, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the BluetoothSelectedForCbfs value to the server.
            /// <para>Defines whether Bluetooth is selected for the CBFS control
            /// </para>
            /// <para>YES: bluetooth selected for cbfs control,
            /// NO: audio selected for cbfs control (other audio sources (e.g. application audio) may be supported depending on device
            /// </para>
            /// </summary>
            /// <param name="bluetooth_selected_for_cbfs">
            /// Defines whether Bluetooth is selected for the CBFS control</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetBluetoothSelectedForCbfs(YesNoStep bluetoothSelectedForCbfs)
            {
                // The parameter ID, the width argument and FapiParameterType must match the
                // BluetoothSelectedForCbfs definition in Parameters_5_1 and its accessor in
                // SettingViewer_5_1. If they drift apart, a write lands on a different parameter
                // than a read.
                RequestBuilder.WriteScalar(44, 15, 1, FapiParameterType.ClientInput, bluetoothSelectedForCbfs);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsClassFreezeStatus parameter.
            /// <para>Indicates whether a HearingProgram or a SoundClass is frozen and stays frozen, even if the CBFS hardware settings change.
            /// Freezing means that the CBFS control will no longer use the sensor information to dynamically change the settings of the CBFS hardware.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsClassFreezeStatus()
            {
                // Parameter ID 3 exists twice in this service, as ClientOutputStatus here and as
                // ClientInput for CbfsGainOffsetChallenging. Only the FapiParameterType tells them
                // apart, so changing it would read the gain offset instead of the freeze status.
                RequestBuilder.ReadScalar(44, 3, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }


            /// <summary>
            /// Requests transmission of the CbfsClassSelected parameter.
            /// <para>The class selected for CBFS automatic
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsClassSelected()
            {
                // The width argument 3 matches the one in SetCbfsClassSelected, and the two must
                // stay equal for the written step to be read back the same way.
                RequestBuilder.ReadScalar(44, 8, 3, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsClassSelected value to the server.
            /// <para>The class selected for CBFS automatic
            /// </para>
            /// </summary>
            /// <param name="cbfs_class_selected">
            /// The class selected for CBFS automatic</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsClassSelected(FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsClassSelectedStep_5_1 cbfsClassSelected)
            {
                // The step object is handed over as is; the accessor in SettingViewer_5_1 checks
                // received values against CbfsClassSelectedStep_5_1.Steps and reports unknown ones
                // through the callback.
                RequestBuilder.WriteScalar(44, 8, 3, FapiParameterType.ClientInput, cbfsClassSelected);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr1OffsetCar parameter.
            /// <para>Individual frequency shaping for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetCar()
            {
                // Reads the whole vector. The per-element overload below uses the same ID, width
                // and length arguments, so both must change together.
                RequestBuilder.ReadVector(44, 10, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr1OffsetCar element.
            /// <para>Individual frequency shaping for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetCar(uint vectorID)
            {
                // vectorID is a uint, so it cannot be negative. Only the upper bound is left to
                // the request builder and the device.
                RequestBuilder.ReadVectorElement(44, 10, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetCar value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetCar(System.Collections.Generic.IEnumerable<double> cbfsCr1OffsetCar)
            {
                // Doubles are converted with the "fix<6,5>" NumberParameter. The SettingViewer
                // accessor for ID 10 uses the same format, so a value written here reads back
                // through the same conversion.
                RequestBuilder.WriteVector(44, 10, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetCar);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetCar value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetCar(uint vectorID, double cbfsCr1OffsetCar)
            {
                // The single-element write uses the same "fix<6,5>" format as the whole-vector
                // write, so mixing the two on one vector keeps the encoding consistent.
                RequestBuilder.WriteVectorElement(44, 10, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetCar);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetCar values to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetCar(System.Collections.Generic.IEnumerable<uint> cbfsCr1OffsetCar)
            {
                // The raw overloads pass uint values without the "fix<6,5>" conversion. Callers
                // must supply already encoded values.
                RequestBuilder.WriteRawVector(44, 10, 6, FapiParameterType.ClientInput, cbfsCr1OffsetCar);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetCar value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetCar(uint vectorID, uint cbfsCr1OffsetCar)
            {
                // Same as the raw vector write, but for one element. The value goes out
                // unconverted.
                RequestBuilder.WriteRawVectorElement(44, 10, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr1OffsetCar);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr1OffsetChallenging parameter.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetChallenging()
            {
                // CHALLENGING uses parameter ID 7 for stage 1, which is not in order with CAR
                // (10), MUSIC (9) and RELAX (6). Take the IDs from Parameters_5_1 rather than
                // deriving them from the name order.
                RequestBuilder.ReadVector(44, 7, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr1OffsetChallenging element.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetChallenging(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 7, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetChallenging value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetChallenging(System.Collections.Generic.IEnumerable<double> cbfsCr1OffsetChallenging)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 7 in SettingViewer_5_1.
                RequestBuilder.WriteVector(44, 7, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetChallenging value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetChallenging(uint vectorID, double cbfsCr1OffsetChallenging)
            {
                RequestBuilder.WriteVectorElement(44, 7, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetChallenging values to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetChallenging(System.Collections.Generic.IEnumerable<uint> cbfsCr1OffsetChallenging)
            {
                // The raw write bypasses the number conversion; the values must already be
                // encoded.
                RequestBuilder.WriteRawVector(44, 7, 6, FapiParameterType.ClientInput, cbfsCr1OffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetChallenging value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetChallenging(uint vectorID, uint cbfsCr1OffsetChallenging)
            {
                RequestBuilder.WriteRawVectorElement(44, 7, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr1OffsetChallenging);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr1OffsetMusic parameter.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetMusic()
            {
                // MUSIC stage 1 is parameter ID 9.
                RequestBuilder.ReadVector(44, 9, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr1OffsetMusic element.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetMusic(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 9, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetMusic value to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetMusic(System.Collections.Generic.IEnumerable<double> cbfsCr1OffsetMusic)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 9.
                RequestBuilder.WriteVector(44, 9, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetMusic value to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetMusic(uint vectorID, double cbfsCr1OffsetMusic)
            {
                RequestBuilder.WriteVectorElement(44, 9, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetMusic values to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetMusic(System.Collections.Generic.IEnumerable<uint> cbfsCr1OffsetMusic)
            {
                // The raw write sends the uints unconverted.
                RequestBuilder.WriteRawVector(44, 9, 6, FapiParameterType.ClientInput, cbfsCr1OffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetMusic value to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetMusic(uint vectorID, uint cbfsCr1OffsetMusic)
            {
                RequestBuilder.WriteRawVectorElement(44, 9, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr1OffsetMusic);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr1OffsetRelax parameter.
            /// <para>Individual frequency shaping for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetRelax()
            {
                // RELAX stage 1 is parameter ID 6.
                RequestBuilder.ReadVector(44, 6, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr1OffsetRelax element.
            /// <para>Individual frequency shaping for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr1OffsetRelax(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 6, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetRelax value to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetRelax(System.Collections.Generic.IEnumerable<double> cbfsCr1OffsetRelax)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 6.
                RequestBuilder.WriteVector(44, 6, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr1OffsetRelax value to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr1OffsetRelax(uint vectorID, double cbfsCr1OffsetRelax)
            {
                RequestBuilder.WriteVectorElement(44, 6, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr1OffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetRelax values to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr1_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetRelax(System.Collections.Generic.IEnumerable<uint> cbfsCr1OffsetRelax)
            {
                // The raw write sends the uints unconverted.
                RequestBuilder.WriteRawVector(44, 6, 6, FapiParameterType.ClientInput, cbfsCr1OffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr1OffsetRelax value to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr1_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr1OffsetRelax(uint vectorID, uint cbfsCr1OffsetRelax)
            {
                RequestBuilder.WriteRawVectorElement(44, 6, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr1OffsetRelax);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr2OffsetCar parameter.
            /// <para>Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetCar()
            {
                // The stage 2 offsets use IDs 11 to 14 (CAR 14, CHALLENGING 12, MUSIC 13, RELAX
                // 11). Their call shape is identical to stage 1, so only the ID tells the two
                // stages apart.
                RequestBuilder.ReadVector(44, 14, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr2OffsetCar element.
            /// <para>Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetCar(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 14, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetCar value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetCar(System.Collections.Generic.IEnumerable<double> cbfsCr2OffsetCar)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 14.
                RequestBuilder.WriteVector(44, 14, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetCar);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetCar value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetCar(uint vectorID, double cbfsCr2OffsetCar)
            {
                RequestBuilder.WriteVectorElement(44, 14, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetCar);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetCar values to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetCar(System.Collections.Generic.IEnumerable<uint> cbfsCr2OffsetCar)
            {
                // The raw write sends the uints unconverted.
                RequestBuilder.WriteRawVector(44, 14, 6, FapiParameterType.ClientInput, cbfsCr2OffsetCar);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetCar value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_car">
            /// Individual frequency shaping for the HearingProgram CAR. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetCar(uint vectorID, uint cbfsCr2OffsetCar)
            {
                RequestBuilder.WriteRawVectorElement(44, 14, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr2OffsetCar);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr2OffsetChallenging parameter.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetChallenging()
            {
                // CHALLENGING stage 2 is parameter ID 12.
                RequestBuilder.ReadVector(44, 12, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr2OffsetChallenging element.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetChallenging(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 12, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetChallenging value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetChallenging(System.Collections.Generic.IEnumerable<double> cbfsCr2OffsetChallenging)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 12.
                RequestBuilder.WriteVector(44, 12, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetChallenging value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetChallenging(uint vectorID, double cbfsCr2OffsetChallenging)
            {
                RequestBuilder.WriteVectorElement(44, 12, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetChallenging values to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetChallenging(System.Collections.Generic.IEnumerable<uint> cbfsCr2OffsetChallenging)
            {
                // The raw write sends the uints unconverted.
                RequestBuilder.WriteRawVector(44, 12, 6, FapiParameterType.ClientInput, cbfsCr2OffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetChallenging value to the server.
            /// <para>Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_challenging">
            /// Individual frequency shaping for the HearingProgram CHALLENGING. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetChallenging(uint vectorID, uint cbfsCr2OffsetChallenging)
            {
                RequestBuilder.WriteRawVectorElement(44, 12, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr2OffsetChallenging);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr2OffsetMusic parameter.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetMusic()
            {
                // MUSIC stage 2 is parameter ID 13.
                RequestBuilder.ReadVector(44, 13, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr2OffsetMusic element.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetMusic(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 13, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetMusic value to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetMusic(System.Collections.Generic.IEnumerable<double> cbfsCr2OffsetMusic)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 13.
                RequestBuilder.WriteVector(44, 13, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetMusic value to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetMusic(uint vectorID, double cbfsCr2OffsetMusic)
            {
                RequestBuilder.WriteVectorElement(44, 13, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetMusic values to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetMusic(System.Collections.Generic.IEnumerable<uint> cbfsCr2OffsetMusic)
            {
                // The raw write sends the uints unconverted.
                RequestBuilder.WriteRawVector(44, 13, 6, FapiParameterType.ClientInput, cbfsCr2OffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetMusic value to the server.
            /// <para>Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_music">
            /// Individual frequency shaping for the HearingProgram MUSIC. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetMusic(uint vectorID, uint cbfsCr2OffsetMusic)
            {
                RequestBuilder.WriteRawVectorElement(44, 13, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr2OffsetMusic);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsCr2OffsetRelax parameter.
            /// <para>Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetRelax()
            {
                // RELAX stage 2 is parameter ID 11.
                RequestBuilder.ReadVector(44, 11, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsCr2OffsetRelax element.
            /// <para>Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsCr2OffsetRelax(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 11, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetRelax value to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetRelax(System.Collections.Generic.IEnumerable<double> cbfsCr2OffsetRelax)
            {
                // Uses the same "fix<6,5>" format as the accessor for ID 11.
                RequestBuilder.WriteVector(44, 11, 6, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends the CbfsCr2OffsetRelax value to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsCr2OffsetRelax(uint vectorID, double cbfsCr2OffsetRelax)
            {
                RequestBuilder.WriteVectorElement(44, 11, 6, vectorID, 8, FapiParameterType.ClientInput, new NumberParameter("fix<6,5>"), cbfsCr2OffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetRelax values to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="cbfs_cr2_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetRelax(System.Collections.Generic.IEnumerable<uint> cbfsCr2OffsetRelax)
            {
                // The raw write sends the uints unconverted.
                RequestBuilder.WriteRawVector(44, 11, 6, FapiParameterType.ClientInput, cbfsCr2OffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends raw CbfsCr2OffsetRelax value to the server.
            /// <para>Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_cr2_offset_relax">
            /// Individual frequency shaping for the HearingProgram RELAX. Only required for microphones with more than one frequency shaping stage.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetRawCbfsCr2OffsetRelax(uint vectorID, uint cbfsCr2OffsetRelax)
            {
                RequestBuilder.WriteRawVectorElement(44, 11, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsCr2OffsetRelax);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsEnable parameter.
            /// <para>Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// THIS IS PERSISTENT, THUS CANNOT BE HANDLED PROGRAM WISE
            /// </para>
            /// </summary>
            /// <param name="program">Hearing program</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsEnable(int program)
            {
                // CbfsEnable is the only parameter here read with a program argument. The
                // SettingViewer reads it through a program-dependent accessor, so each program's
                // value must be asked for separately. Its ID 0 is shared with
                // ConfiguredClassMapping (ClientOutput) and the command, and only the type keeps
                // them apart.
                RequestBuilder.ReadScalar(44, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }


            /// <summary>
            /// Sends the CbfsEnable value to the server.
            /// <para>Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// THIS IS PERSISTENT, THUS CANNOT BE HANDLED PROGRAM WISE
            /// </para>
            /// </summary>
            /// <param name="cbfs_enable">
            /// Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// THIS IS PERSISTENT, THUS CANNOT BE HANDLED PROGRAM WISE</param>
            /// <param name="program">Hearing program</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsEnable(OnOffLowercaseStep cbfsEnable, int program)
            {
                // The program comes before the value in this call, unlike in the method's own
                // parameter order.
                RequestBuilder.WriteScalar(44, 0, 1, FapiParameterType.ClientInput, program, cbfsEnable);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsGainOffsetCar parameter.
            /// <para>Individual gain offset for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetCar()
            {
                // The gain offsets are step vectors: no NumberParameter is passed. The values are
                // the step types, and there are no raw overloads for them.
                RequestBuilder.ReadVector(44, 5, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsGainOffsetCar element.
            /// <para>Individual gain offset for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetCar(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 5, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetCar value to the server.
            /// <para>Individual gain offset for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="cbfs_gain_offset_car">
            /// Individual gain offset for the HearingProgram CAR.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetCar(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetCarStep_5_1> cbfsGainOffsetCar)
            {
                // Each element is a CbfsGainOffsetCarStep_5_1. Values the accessor does not
                // recognize on read come back through the unknown-step callback.
                RequestBuilder.WriteVector(44, 5, 6, FapiParameterType.ClientInput, cbfsGainOffsetCar);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetCar value to the server.
            /// <para>Individual gain offset for the HearingProgram CAR.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_gain_offset_car">
            /// Individual gain offset for the HearingProgram CAR.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetCar(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetCarStep_5_1 cbfsGainOffsetCar)
            {
                RequestBuilder.WriteVectorElement(44, 5, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsGainOffsetCar);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsGainOffsetChallenging parameter.
            /// <para>Individual gain offset for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetChallenging()
            {
                // Parameter ID 3 as ClientInput; the same ID as ClientOutputStatus is the freeze
                // status.
                RequestBuilder.ReadVector(44, 3, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsGainOffsetChallenging element.
            /// <para>Individual gain offset for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetChallenging(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 3, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetChallenging value to the server.
            /// <para>Individual gain offset for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="cbfs_gain_offset_challenging">
            /// Individual gain offset for the HearingProgram CHALLENGING.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetChallenging(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetChallengingStep_5_1> cbfsGainOffsetChallenging)
            {
                RequestBuilder.WriteVector(44, 3, 6, FapiParameterType.ClientInput, cbfsGainOffsetChallenging);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetChallenging value to the server.
            /// <para>Individual gain offset for the HearingProgram CHALLENGING.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_gain_offset_challenging">
            /// Individual gain offset for the HearingProgram CHALLENGING.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetChallenging(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetChallengingStep_5_1 cbfsGainOffsetChallenging)
            {
                RequestBuilder.WriteVectorElement(44, 3, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsGainOffsetChallenging);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsGainOffsetMusic parameter.
            /// <para>Individual gain offset for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetMusic()
            {
                RequestBuilder.ReadVector(44, 4, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsGainOffsetMusic element.
            /// <para>Individual gain offset for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetMusic(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 4, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetMusic value to the server.
            /// <para>Individual gain offset for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="cbfs_gain_offset_music">
            /// Individual gain offset for the HearingProgram MUSIC.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetMusic(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetMusicStep_5_1> cbfsGainOffsetMusic)
            {
                RequestBuilder.WriteVector(44, 4, 6, FapiParameterType.ClientInput, cbfsGainOffsetMusic);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetMusic value to the server.
            /// <para>Individual gain offset for the HearingProgram MUSIC.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_gain_offset_music">
            /// Individual gain offset for the HearingProgram MUSIC.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetMusic(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetMusicStep_5_1 cbfsGainOffsetMusic)
            {
                RequestBuilder.WriteVectorElement(44, 4, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsGainOffsetMusic);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsGainOffsetRelax parameter.
            /// <para>Individual gain offset for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetRelax()
            {
                // RELAX gain offset is parameter ID 2, which is also used as ClientOutput for
                // NumberOfAvailableClasses.
                RequestBuilder.ReadVector(44, 2, 6, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single CbfsGainOffsetRelax element.
            /// <para>Individual gain offset for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsGainOffsetRelax(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(44, 2, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetRelax value to the server.
            /// <para>Individual gain offset for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="cbfs_gain_offset_relax">
            /// Individual gain offset for the HearingProgram RELAX.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetRelax(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetRelaxStep_5_1> cbfsGainOffsetRelax)
            {
                RequestBuilder.WriteVector(44, 2, 6, FapiParameterType.ClientInput, cbfsGainOffsetRelax);
                return this;
            }


            /// <summary>
            /// Sends the CbfsGainOffsetRelax value to the server.
            /// <para>Individual gain offset for the HearingProgram RELAX.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <param name="cbfs_gain_offset_relax">
            /// Individual gain offset for the HearingProgram RELAX.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsGainOffsetRelax(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CbfsGainOffsetRelaxStep_5_1 cbfsGainOffsetRelax)
            {
                RequestBuilder.WriteVectorElement(44, 2, 6, vectorID, 8, FapiParameterType.ClientInput, cbfsGainOffsetRelax);
                return this;
            }

            /// <summary>
            /// Requests transmission of the CbfsIndividualPresetActive parameter.
            /// <para>Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetCbfsIndividualPresetActive()
            {
                // ID 1 as ClientInput. The same ID as ClientOutput is
                // UsedNumberOfLogicalCbfsChannels.
                RequestBuilder.ReadScalar(44, 1, 1, FapiParameterType.ClientInput);
                return this;
            }


            /// <summary>
            /// Sends the CbfsIndividualPresetActive value to the server.
            /// <para>Activation of the hearing program individual CBFS settings instead of presets (active if YES)
            /// </para>
            /// </summary>
            /// <param name="cbfs_individual_preset_active">
            /// Activation of the hearing program individual CBFS settings instead of presets (active if YES)</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SetCbfsIndividualPresetActive(YesNoStep cbfsIndividualPresetActive)
            {
                RequestBuilder.WriteScalar(44, 1, 1, FapiParameterType.ClientInput, cbfsIndividualPresetActive);
                return this;
            }

            /// <summary>
            /// Requests transmission of the ConfiguredClassMapping parameter.
            /// <para>This parameter contains the mapping of configured sound classes to the classifier result. Index is the configured index of the class. Content is the result index of the classifier.
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetConfiguredClassMapping()
            {
                // This is a read-only ClientOutput vector with its own width and length arguments
                // (1 and 6), different from the ClientInput vectors above. There is no setter for
                // it.
                RequestBuilder.ReadVector(44, 0, 1, 6, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Requests transmission of a single ConfiguredClassMapping element.
            /// <para>This parameter contains the mapping of configured sound classes to the classifier result. Index is the configured index of the class. Content is the result index of the classifier.
            /// </para>
            /// </summary>
            /// <param name="vectorID">This Vector ID must be >= 0.</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
            /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetConfiguredClassMapping(uint vectorID)
            {
                // The element index is the configured class index; the value read is the
                // classifier result index.
                RequestBuilder.ReadVectorElement(44, 0, 1, vectorID, 6, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Requests transmission of the NumberOfAvailableClasses parameter.
            /// <para>Number of available CBFS classes
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetNumberOfAvailableClasses()
            {
                // Read-only. It is decoded in SettingViewer_5_1 as "ufix<3,0>", which matches the
                // width argument 3 here.
                RequestBuilder.ReadScalar(44, 2, 3, FapiParameterType.ClientOutput);
                return this;
            }


            /// <summary>
            /// Requests transmission of the UsedNumberOfLogicalCbfsChannels parameter.
            /// <para>Number of available (logical) CBFS channels for hearing aids based on the IHA platform
            /// </para>
            /// </summary>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 GetUsedNumberOfLogicalCbfsChannels()
            {
                // Read-only. It is decoded as "ufix<4,0>", which matches the width argument 4
                // here.
                RequestBuilder.ReadScalar(44, 1, 4, FapiParameterType.ClientOutput);
                return this;
            }


            /// <summary>
            /// Sends the value of the CbfsClassFreezeUnfreeze command to the server.
            /// <para>Users select the new sound class or a HearingProgram which the CBFS should be frozen to.
            /// Tags in parentheses are used in Class Based Frequency Shaping (44.5.1).
            /// </para>
            /// </summary>
            /// <param name="cbfsClassSelection">CBFS class selection</param>
            /// <returns>ClassBasedFrequencyShaping_5_1_CommunicationService</returns>
             /// 
            public virtual ClassBasedFrequencyShaping.Communication_5_1 SendCbfsClassFreezeUnfreezeCommand(FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping.CommandInput_CbfsClassSelectionStep_5_1 cbfsClassSelection)
            {
                // Queues the command instead of writing a parameter. The argument must stay
                // identical to Commands_5_1.CbfsClassFreezeUnfreezeCommand.
                RequestBuilder.SendCommand(44, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)cbfsClassSelection.ID, 3) }));
                return this;
            }
         }
        
        /// <summary>
        /// Provides convenient access to the ClassBasedFrequencyShaping settings.
        /// </summary>
        [ImplementsService(Name = "ClassBasedFrequencyShaping", ID = 44, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor.
            /// </summary>
            /// <param name="unknownStepCallback">is notified upon unknown step reception.</param>
            /// <param name="fapiRequest">is queried for return values from a FAP server.</param>
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
               // The base constructor takes fapiRequest first and the callback second, the reverse
               // of this constructor's order. Every accessor must repeat the ID, type and format
               // used by Communication_5_1 for the same parameter.
               BluetoothSelectedForCbfs = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // ClientOutputStatus is needed here, because ClientInput ID 3 is
                // CbfsGainOffsetChallenging.
                CbfsClassFreezeStatus = new ReadOnlyStepParameterAccessor<CbfsClassFreezeStatusStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 3, FapiParameterType.ClientOutputStatus), CbfsClassFreezeStatusStep_5_1.Steps), unknownStepCallback);
                CbfsClassSelected = new ReadOnlyStepParameterAccessor<CbfsClassSelectedStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 8, FapiParameterType.ClientInput), CbfsClassSelectedStep_5_1.Steps), unknownStepCallback);
                CbfsCr1OffsetCar = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 10, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr1OffsetChallenging = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 7, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr1OffsetMusic = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 9, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr1OffsetRelax = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 6, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr2OffsetCar = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 14, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr2OffsetChallenging = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 12, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr2OffsetMusic = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 13, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                CbfsCr2OffsetRelax = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 11, FapiParameterType.ClientInput), new NumberParameter("fix<6,5>")));
                // This is the only program-dependent accessor, which matches the program argument
                // in GetCbfsEnable.
                CbfsEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                CbfsGainOffsetCar = new ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetCarStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 5, FapiParameterType.ClientInput), CbfsGainOffsetCarStep_5_1.Steps), unknownStepCallback);
                CbfsGainOffsetChallenging = new ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetChallengingStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 3, FapiParameterType.ClientInput), CbfsGainOffsetChallengingStep_5_1.Steps), unknownStepCallback);
                CbfsGainOffsetMusic = new ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetMusicStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 4, FapiParameterType.ClientInput), CbfsGainOffsetMusicStep_5_1.Steps), unknownStepCallback);
                CbfsGainOffsetRelax = new ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetRelaxStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 2, FapiParameterType.ClientInput), CbfsGainOffsetRelaxStep_5_1.Steps), unknownStepCallback);
                CbfsIndividualPresetActive = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 1, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Same ID 0 as CbfsEnable and the command, told apart only by ClientOutput.
                ConfiguredClassMapping = new ReadOnlyStepVectorParameterAccessor<ConfiguredClassMappingStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 0, FapiParameterType.ClientOutput), ConfiguredClassMappingStep_5_1.Steps), unknownStepCallback);
                NumberOfAvailableClasses = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<3,0>")));
                UsedNumberOfLogicalCbfsChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 1, FapiParameterType.ClientOutput), new NumberParameter("ufix<4,0>")));
                // The command is exposed through the same FapiRequest under
                // FapiParameterType.Command with ID 0.
                CbfsClassFreezeUnfreeze = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(44, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Describes the current setting of the BluetoothSelectedForCbfs setting.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> BluetoothSelectedForCbfs { get; }

            /// <summary>
            /// Describes the current setting of the CbfsClassFreezeStatus setting.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<CbfsClassFreezeStatusStep_5_1> CbfsClassFreezeStatus { get; }

            /// <summary>
            /// Describes the current setting of the CbfsClassSelected setting.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<CbfsClassSelectedStep_5_1> CbfsClassSelected { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr1OffsetCar setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr1OffsetCar { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr1OffsetChallenging setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr1OffsetChallenging { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr1OffsetMusic setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr1OffsetMusic { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr1OffsetRelax setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr1OffsetRelax { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr2OffsetCar setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr2OffsetCar { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr2OffsetChallenging setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr2OffsetChallenging { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr2OffsetMusic setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr2OffsetMusic { get; }

            /// <summary>
            /// Describes the current setting of the CbfsCr2OffsetRelax setting.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CbfsCr2OffsetRelax { get; }

            /// <summary>
            /// Describes the current setting of the CbfsEnable setting.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> CbfsEnable { get; }

            /// <summary>
            /// Describes the current setting of the CbfsGainOffsetCar setting.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetCarStep_5_1> CbfsGainOffsetCar { get; }

            /// <summary>
            /// Describes the current setting of the CbfsGainOffsetChallenging setting.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetChallengingStep_5_1> CbfsGainOffsetChallenging { get; }

            /// <summary>
            /// Describes the current setting of the CbfsGainOffsetMusic setting.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetMusicStep_5_1> CbfsGainOffsetMusic { get; }

            /// <summary>
            /// Describes the current setting of the CbfsGainOffsetRelax setting.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<CbfsGainOffsetRelaxStep_5_1> CbfsGainOffsetRelax { get; }
            
            /// <summary>
            /// Describes the current setting of the CbfsIndividualPresetActive setting.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CbfsIndividualPresetActive { get; }

            /// <summary>
            /// Describes the current setting of the ConfiguredClassMapping setting.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<ConfiguredClassMappingStep_5_1> ConfiguredClassMapping { get; }

            /// <summary>
            /// Describes the current setting of the NumberOfAvailableClasses setting.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor NumberOfAvailableClasses { get; }

            /// <summary>
            /// Describes the current setting of the UsedNumberOfLogicalCbfsChannels setting.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCbfsChannels { get; }

            /// <summary>
            /// Describes the CbfsClassFreezeUnfreeze command.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor CbfsClassFreezeUnfreeze { get; }
        }
    }
}
