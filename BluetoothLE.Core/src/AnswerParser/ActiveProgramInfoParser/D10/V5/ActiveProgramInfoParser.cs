using System;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Commands;
using Consumer = BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core;
using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
using BluetoothLE.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Configuration;


namespace BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser.D10.V5
{
    /// <summary>
    /// Parses the ActiveProgramInfo answer. The UserControl, PowerManagement, Classifier, AudioStreamingSources,
    /// SystemSounds, FineTuning, AudioLevel, OperationTime and TeleAudiology blocks are parsed.
    /// </summary>
    [Obsolete("Not used any more", false)]
    public class ActiveProgramInfoParser : IActiveProgramInfoParser
    {
        #region Properties and Fields
        /// <summary>
        /// Log tag.
        /// </summary>
        private const string LogTag = "ActiveProgramInfoParser";

        /// <summary>
        /// Used without a null check by every parse step, so both constructors must set it.
        /// </summary>
        private AnswerParserUtils _answerParserUtils; // AnswerParserUtils object.

        private FirmwareVolumeTuning _firmwareVolumeTuning; // Because volume change print in spec is different 
                                                            // to the behavior of the hearing aid.
        #endregion

        #region Constructors

        public ActiveProgramInfoParser()
        {
            // Takes both collaborators from Locator.Current, so AnswerParserUtils and
            // FirmwareVolumeTuning have to be registered before this parser is created.
            ResolveContainerObjects();
        }

        /// <summary>
        /// Supplies the collaborators directly instead of going through the service locator.
        /// </summary>
        public ActiveProgramInfoParser(AnswerParserUtils utils, FirmwareVolumeTuning firmwareVolumeTuning)
        {
            this._answerParserUtils = utils;
            this._firmwareVolumeTuning = firmwareVolumeTuning;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses an answer from the "ActiveProgramInfo" Read GATT-Characteristic.
        /// </summary>
        /// <param name="answerData">Answer data from the "ActiveProgramInfo" Read GATT-Characteristic.</param>
        /// <returns>Active program info for consumers.</returns>
        public Consumer.ActiveProgramInfo ParseActiveProgramInfo(byte[] answerData)
        {
            // Only AnswerParserException is caught and wrapped. Any other exception, such as an
            // index error from a short answer, leaves this method unchanged.
            try
            {
                // Splits the raw answer into its nine sub-blocks. Nothing is interpreted yet, so
                // the byte swap below still works on the raw block bytes.
                var actPrgInfBlk = GetActiveProgramInfoBlocks(answerData);

                // Byte value 0 (low byte) and 2 (high byte) have to be exchanged because of 
                // endian conversion (specification) has only to be done with UINT32 value 
                byte tempValue = actPrgInfBlk.TeleAudiology.ByteArray[0];
                // The swap must run before ParseActiveProgramInfoBlock, because the gain bands are
                // read from this array afterwards. Bytes 0 and 2 trade places and byte 1 stays, so
                // A B C becomes C B A. The block needs at least three bytes; otherwise an
                // IndexOutOfRangeException escapes, since the catch below does not handle it.
                actPrgInfBlk.TeleAudiology.ByteArray[0] = actPrgInfBlk.TeleAudiology.ByteArray[2];
                actPrgInfBlk.TeleAudiology.ByteArray[2] = tempValue;

                // Replaces every field of every sub-block with its parsed result. The volume
                // correction and tinnitus inversion that follow work on the plain ints, so they
                // come after GetActiveProgramInfo. The tinnitus value runs from 8 to 15 and is
                // mirrored as 15 minus value: 8 gives 7 and 15 gives 0.
                actPrgInfBlk = ParseActiveProgramInfoBlock(actPrgInfBlk);

                // Get active program
                var activeProgramInfo = GetActiveProgramInfo(actPrgInfBlk);
                // VolumeLevel correction for 100dB devices
                activeProgramInfo.UserControl.CurrentVcPosition = _firmwareVolumeTuning.GetVolumeLevel(
                    activeProgramInfo.UserControl.CurrentVcPosition,
                    activeProgramInfo.UserControl.ReceiverMuted);

                // From 0x8 (min = high volume) to 0xF (max = low volume)
                activeProgramInfo.UserControl.TinnitusVc = 15 - activeProgramInfo.UserControl.TinnitusVc;
                // Runs after the volume and tinnitus steps and before the consumer copy, so
                // consumers only ever see the converted gain offsets.
                activeProgramInfo = HandleTeleAudiologyUnsignedValue(activeProgramInfo);
                // Logs the internal model after all corrections. The next log shows what consumers
                // receive, including the fields set to -1.
                Log.Message($"{LogTag} {activeProgramInfo}");

                // convert blocks containing signed/unsigned properties to className only containing the consumer data
                Consumer.ActiveProgramInfo consumerProgramInfo = GetConsumerActiveProgramInfo(activeProgramInfo);
                Log.Message($"{LogTag} {consumerProgramInfo}");

                return consumerProgramInfo;
            }
            catch (AnswerParserException ex)
            {
                // The inner exception is kept, so the first parser message stays reachable.
                throw new AnswerParserException("ParseActiveProgramInfo() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Get all byte block from a GATT answer block. The byte positions are calculated using
        /// the message description and the size of the byte block, in order to avoid any kind of hardcode.
        /// </summary>
        /// <param name="answerData">Byte array received in the answer.</param>
        /// <returns></returns>
        public ActiveProgramInfoBlock GetActiveProgramInfoBlocks(byte[] answerData)
        {
            // Each sub-block created by this constructor is handed to GetByteBlock as the
            // description of its own offset and length. The returned block is cast back to its
            // type and replaces it. If GetByteBlock returns another type, the cast throws
            // InvalidCastException.
            ActiveProgramInfoBlock actPrgInfBlk = new ActiveProgramInfoBlock();

            // Get UserControl block.
            actPrgInfBlk.UserControl = (UserControlBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.UserControl, answerData);

            // Get PowerManagement block.
            actPrgInfBlk.PowerManagement = (PowerManagementBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.PowerManagement, answerData);

            // Get Classifier block.
            actPrgInfBlk.Classifier = (ClassifierBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.Classifier, answerData);

            // Get AudioStreamingSources block.
            actPrgInfBlk.AudioStreamingSources = (AudioStreamingSourcesBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.AudioStreamingSources, answerData);

            // Get SystemSounds block.
            actPrgInfBlk.SystemSounds = (SystemSoundsBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.SystemSounds, answerData);

            // Get FineTuning block.
            actPrgInfBlk.Finetuning = (FineTuningBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.Finetuning, answerData);

            // Get AudioLevel block.
            actPrgInfBlk.AudioLevel = (AudioLevelsBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.AudioLevel, answerData);

            // Get OperationTime block.
            actPrgInfBlk.OperationTime = (OperationTimeBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.OperationTime, answerData);

            // Get TeleAudiology block.
            actPrgInfBlk.TeleAudiology = (TeleAudiologyBlock)_answerParserUtils.GetByteBlock(
                actPrgInfBlk.TeleAudiology, answerData);

            return actPrgInfBlk;
        }

        /// <summary>
        /// Parses an active program info block.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info block.</param>
        /// <returns></returns>
        private ActiveProgramInfoBlock ParseActiveProgramInfoBlock(ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // Parse UserControl block bytes.
            this.ParseUserControlData(ref actPrgInfoBlk);

            // Parse PowerManagement block bytes.
            this.ParsePowerManagementData(ref actPrgInfoBlk);

            // Parse Classifier block bytes.
            this.ParseClassifierData(ref actPrgInfoBlk);

            // Parse AudioStreamingSources block bytes.
            this.ParseActiveAudioStreamingSourceData(ref actPrgInfoBlk);

            // Parse SystemSounds block bytes.
            this.ParseSystemSoundsData(ref actPrgInfoBlk);

            //  Parse FineTuning block bytes.
            this.ParseFineTuningData(ref actPrgInfoBlk);

            // Parse Audio levels block bytes.
            this.ParseAudioLevelsData(ref actPrgInfoBlk);

            //  Parse OperationTime block bytes.
            this.ParseOperationTimeData(ref actPrgInfoBlk);

            //  Parse TeleAudiology block bytes.
            this.ParseTeleAudiologyData(ref actPrgInfoBlk);

            // Each Parse*Data step replaces a field with the result of GetBlockInt or
            // GetBlockBool, called with that field and the block's whole ByteArray. The
            // SystemSounds fields are read in a different order than GetSystemSounds lists them;
            // each read gets its own field and the full array. TeleAudiology is read from the
            // array after bytes 0 and 2 were swapped, so calling ParseTeleAudiologyData on an
            // unswapped block gives other gains.
            return actPrgInfoBlk;
        }

        /// <summary>
        /// Convert 10 bit twos complement signed integers to unsigned integers (Teleaudiology Gain Offsets only)
        /// </summary>
        /// <returns>A Unsigned Teleaudiology gain offset</returns>
        private ActiveProgramInfo HandleTeleAudiologyUnsignedValue(ActiveProgramInfo activeProgramInfo)
        {
            // This works on the same TeleAudiology object that activeProgramInfo holds, so the
            // writes below change the model that was passed in. Each band is checked on its own.
            // Values 0 to 15 are kept as they are. Anything above 15 is treated as a possibly
            // negative offset and handed to ConvertTwosComplementToUnsignedInteger, so 15 stays 15
            // and 16 is converted.
            TeleAudiology teleAudiology = activeProgramInfo.TeleAudiology;

            // because we have to deal with signed and unsigned integers we have to convert some possible negative gain offset
            if (teleAudiology.GainBand1 > 15)
            {
                activeProgramInfo.TeleAudiology.GainBand1 = _answerParserUtils.ConvertTwosComplementToUnsignedInteger(teleAudiology.GainBand1);
            }

            if (teleAudiology.GainBand2 > 15)
            {
                activeProgramInfo.TeleAudiology.GainBand2 = _answerParserUtils.ConvertTwosComplementToUnsignedInteger(teleAudiology.GainBand2);
            }

            if (teleAudiology.GainBand3 > 15)
            {
                activeProgramInfo.TeleAudiology.GainBand3 = _answerParserUtils.ConvertTwosComplementToUnsignedInteger(teleAudiology.GainBand3);
            }

            if (teleAudiology.GainBand4 > 15)
            {
                activeProgramInfo.TeleAudiology.GainBand4 = _answerParserUtils.ConvertTwosComplementToUnsignedInteger(teleAudiology.GainBand4);
            }

            // Returns the same instance it was given, not a copy.
            return activeProgramInfo;
        }

        /// <summary>
        /// Get the active program from the blocks.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program info block data object.</param>
        /// <returns></returns>
        private ActiveProgramInfo GetActiveProgramInfo(ActiveProgramInfoBlock actPrgInfBlk)
        {
            // Every sub-object is always created here, so the null checks in
            // GetConsumerActiveProgramInfo skip nothing for models built by this method. Each
            // getter reads .Value from fields that ParseActiveProgramInfoBlock has replaced, so
            // that call must come first.
            return new ActiveProgramInfo
            {
                UserControl = GetUserControl(ref actPrgInfBlk),
                PowerManagement = GetPowerManagement(ref actPrgInfBlk),
                Classifier = GetClassifier(ref actPrgInfBlk),
                AudioStreamingSource = GetAudioStreamingSource(ref actPrgInfBlk),
                SystemSounds = GetSystemSounds(ref actPrgInfBlk),
                FineTuning = GetFineTuning(ref actPrgInfBlk),
                AudioLevel = GetAudioLevel(ref actPrgInfBlk),
                OperationTime = GetOperationTime(ref actPrgInfBlk),
                TeleAudiology = GetTeleAudiology(ref actPrgInfBlk),
            };
        }

        /// <summary>
        /// Resolves all objects for ActiveProgramInfoParser
        /// </summary>
        private void ResolveContainerObjects()
        {
            ILocator locator = Locator.Current;

            _answerParserUtils = locator.Resolve<AnswerParserUtils>();
            _firmwareVolumeTuning = locator.Resolve<FirmwareVolumeTuning>();
        }

        /// <summary>
        /// Convert all blocks containing signed and unsigned values to ActiveProgramInfo by removing signed/unsigned classes wrapping values
        /// This ActiveProgramInfo can be used by consumers.
        /// </summary>
        /// <param name="activeProgramInfo">Active program info containing the wrapped values</param>
        private Consumer.ActiveProgramInfo GetConsumerActiveProgramInfo(ActiveProgramInfo activeProgramInfo)
        {
            // A sub-object that is null in the input stays null here. Only the fields that the
            // consumer types carry are copied.
            var consumerActiveProgramInfo = new Consumer.ActiveProgramInfo();

            if (activeProgramInfo.UserControl != null)
            {
                // IntelliZoom and Slnf are always -1 in the consumer model, so the parsed
                // IntelliZoom is not passed on. CurrentVcPosition and TinnitusVc arrive here
                // already corrected by ParseActiveProgramInfo.
                consumerActiveProgramInfo.UserControl = new Consumer.UserControl
                {
                    CurrentVcPosition = activeProgramInfo.UserControl.CurrentVcPosition,
                    CurrentProgram = activeProgramInfo.UserControl.CurrentProgram,
                    StandBy = activeProgramInfo.UserControl.StandBy,
                    SoundBalance = activeProgramInfo.UserControl.SoundBalance,
                    AudioShoeDetected = activeProgramInfo.UserControl.AudioShoeDetected,
                    TCoilDetected = activeProgramInfo.UserControl.TCoilDetected,
                    MixMode = activeProgramInfo.UserControl.MixMode,
                    TinnitusVc = activeProgramInfo.UserControl.TinnitusVc,
                    IntelliZoom = -1,
                    ReceiverMuted = activeProgramInfo.UserControl.ReceiverMuted,
                    MicMuted = activeProgramInfo.UserControl.MicMuted,
                    Slnf = -1
                };
            }

            if (activeProgramInfo.PowerManagement != null)
            {
                // LowBatteryInterval is always -1 for consumers, whatever value the hearing aid
                // reported.
                consumerActiveProgramInfo.PowerManagement = new Consumer.PowerManagement
                {
                    BatteryStatus = activeProgramInfo.PowerManagement.BatteryStatus,
                    LowBatteryInterval = -1
                };
            }

            if (activeProgramInfo.Classifier != null)
            {
                consumerActiveProgramInfo.Classifier = new Consumer.Classifier
                {
                    ClassifierValue = activeProgramInfo.Classifier.ClassifierValue,
                    Fb4HNewData = activeProgramInfo.Classifier.Fb4HNewData
                };
            }

            if (activeProgramInfo.AudioStreamingSource != null)
            {
                consumerActiveProgramInfo.AudioStreamingSource = new Consumer.AudioStreamingSource
                {
                    AudioStreamingSourceValue = activeProgramInfo.AudioStreamingSource.AudioStreamingSourceValue
                };
            }

            if (activeProgramInfo.SystemSounds != null)
            {
                consumerActiveProgramInfo.SystemSounds = new Consumer.SystemSounds
                {
                    HpChange = activeProgramInfo.SystemSounds.HpChange,
                    PowerOnOff = activeProgramInfo.SystemSounds.PowerOnOff,
                    VcScChange = activeProgramInfo.SystemSounds.VcScChange,
                    VcScUpDownLimit = activeProgramInfo.SystemSounds.VcScUpDownLimit,
                    VcScDefault = activeProgramInfo.SystemSounds.VcScDefault,
                    IzoomUpDownLimit = activeProgramInfo.SystemSounds.IzoomUpDownLimit,
                    LowBattery = activeProgramInfo.SystemSounds.LowBattery
                };
            }

            if (activeProgramInfo.FineTuning != null)
            {
                consumerActiveProgramInfo.FineTuning = new Consumer.FineTuning
                {
                    Gain = activeProgramInfo.FineTuning.Gain,
                    SoundBalance = activeProgramInfo.FineTuning.SoundBalance
                };
            }

            if (activeProgramInfo.AudioLevel != null)
            {
                consumerActiveProgramInfo.AudioLevel = new Consumer.AudioLevels
                {
                    CrossLevel = activeProgramInfo.AudioLevel.CrossLevel,
                    MicrophoneAttenuation = activeProgramInfo.AudioLevel.MicrophoneAttenuation
                };
            }

            if (activeProgramInfo.OperationTime != null)
            {
                consumerActiveProgramInfo.OperationTime = new Consumer.OperationTime
                {
                    OperationTimeValue = activeProgramInfo.OperationTime.OperationTimeValue
                };
            }

            if (activeProgramInfo.TeleAudiology != null)
            {
                consumerActiveProgramInfo.TeleAudiology = new Consumer.TeleAudiology
                {
                    GainBand1 = activeProgramInfo.TeleAudiology.GainBand1,
                    GainBand2 = activeProgramInfo.TeleAudiology.GainBand2,
                    GainBand3 = activeProgramInfo.TeleAudiology.GainBand3,
                    GainBand4 = activeProgramInfo.TeleAudiology.GainBand4
                };
            }

            return consumerActiveProgramInfo;
        }

        /// <summary>
        /// Get user control.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>User control.</returns>
        private UserControl GetUserControl(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            // Reads .Value from the fields that ParseUserControlData replaced. If that step has
            // not run, these reads see unparsed fields.
            return new UserControl
            {
                CurrentVcPosition = actPrgInfBlk.UserControl.CurrentVcPosition.Value,
                CurrentProgram = actPrgInfBlk.UserControl.CurrentProgram.Value,
                StandBy = actPrgInfBlk.UserControl.StandBy.Value,
                SoundBalance = actPrgInfBlk.UserControl.SoundBalance.Value,
                AudioShoeDetected = actPrgInfBlk.UserControl.AudioShoeDetected.Value,
                TCoilDetected = actPrgInfBlk.UserControl.TCoilDetected.Value,
                MixMode = actPrgInfBlk.UserControl.MixMode.Value,
                TinnitusVc = actPrgInfBlk.UserControl.TinnitusVc.Value,
                IntelliZoom = actPrgInfBlk.UserControl.IntelliZoom.Value,
                ReceiverMuted = actPrgInfBlk.UserControl.ReceiverMuted.Value,
                MicMuted = actPrgInfBlk.UserControl.MicMuted.Value
            };
        }

        /// <summary>
        /// Get power management.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>Power management.</returns>
        private PowerManagement GetPowerManagement(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            return new PowerManagement
            {
                BatteryStatus = actPrgInfBlk.PowerManagement.BatteryStatus.Value,
                LowBatteryInterval = actPrgInfBlk.PowerManagement.LowBatteryInterval.Value
            };
        }

        /// <summary>
        /// Get classifier.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>Classifier.</returns>
        private Classifier GetClassifier(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            // The parsed Fb4HData becomes Fb4HNewData in the internal model.
            return new Classifier
            {
                ClassifierValue = actPrgInfBlk.Classifier.Classifier.Value,
                Fb4HNewData = actPrgInfBlk.Classifier.Fb4HData.Value
            };
        }

        /// <summary>
        /// Get active audio streaming sources.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>AudioStreamingSource.</returns>
        private AudioStreamingSource GetAudioStreamingSource(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            // Casting the int to EnumAudioStreamingSource does not check the value, so a number
            // with no named member passes through unchanged.
            return new AudioStreamingSource
            {
                AudioStreamingSourceValue = (EnumAudioStreamingSource)actPrgInfBlk.AudioStreamingSources.AudioStreamingSource.Value
            };
        }

        /// <summary>
        /// Get whether the system soundsare active or not.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>SystemSounds.</returns>
        private SystemSounds GetSystemSounds(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            // IZoomUpDownLimit in the block becomes IzoomUpDownLimit here.
            return new SystemSounds
            {
                HpChange = actPrgInfBlk.SystemSounds.HpChange.Value,
                PowerOnOff = actPrgInfBlk.SystemSounds.PowerOnOff.Value,
                VcScChange = actPrgInfBlk.SystemSounds.VcScChange.Value,
                VcScUpDownLimit = actPrgInfBlk.SystemSounds.VcScUpDownLimit.Value,
                VcScDefault = actPrgInfBlk.SystemSounds.VcScDefault.Value,
                IzoomUpDownLimit = actPrgInfBlk.SystemSounds.IZoomUpDownLimit.Value,
                LowBattery = actPrgInfBlk.SystemSounds.LowBattery.Value
            };
        }

        /// <summary>
        /// Get fine tuning.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>Fine tuning.</returns>
        private FineTuning GetFineTuning(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            return new FineTuning
            {
                Gain = actPrgInfBlk.Finetuning.Gain.Value,
                SoundBalance = actPrgInfBlk.Finetuning.SoundBalance.Value
            };
        }

        /// <summary>
        /// Get audio level.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>AudioLevels.</returns>
        private AudioLevels GetAudioLevel(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            // Both levels are passed through with no scaling or offset.
            return new AudioLevels
            {
                CrossLevel = actPrgInfBlk.AudioLevel.CrossLevel.Value,
                MicrophoneAttenuation = actPrgInfBlk.AudioLevel.MicrophoneAttenuation.Value
            };
        }

        /// <summary>
        /// Get operation time.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>OperationTime.</returns>
        private OperationTime GetOperationTime(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            return new OperationTime
            {
                OperationTimeValue = actPrgInfBlk.OperationTime.OperationTime.Value
            };
        }

        /// <summary>
        /// Get tele audiology.
        /// </summary>
        /// <param name="actPrgInfBlk">Active program block object.</param>
        /// <returns>TeleAudiology.</returns>
        private TeleAudiology GetTeleAudiology(ref ActiveProgramInfoBlock actPrgInfBlk)
        {
            // These gains are still raw. The over-15 conversion happens later, in
            // HandleTeleAudiologyUnsignedValue.
            return new TeleAudiology
            {
                GainBand1 = actPrgInfBlk.TeleAudiology.GainBand1.Value,
                GainBand2 = actPrgInfBlk.TeleAudiology.GainBand2.Value,
                GainBand3 = actPrgInfBlk.TeleAudiology.GainBand3.Value,
                GainBand4 = actPrgInfBlk.TeleAudiology.GainBand4.Value
            };
        }

        /// <summary>
        /// Parses "UserControl" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        public void ParseUserControlData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // CurrentVcPosition
            actPrgInfoBlk.UserControl.CurrentVcPosition = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.UserControl.CurrentVcPosition,
                actPrgInfoBlk.UserControl.ByteArray);

            // CurrentProgram
            actPrgInfoBlk.UserControl.CurrentProgram = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.UserControl.CurrentProgram,
                actPrgInfoBlk.UserControl.ByteArray);

            // StandBy
            actPrgInfoBlk.UserControl.StandBy = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.UserControl.StandBy,
                actPrgInfoBlk.UserControl.ByteArray);

            // SoundBalance
            actPrgInfoBlk.UserControl.SoundBalance = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.UserControl.SoundBalance,
                actPrgInfoBlk.UserControl.ByteArray);

            // AudioShoeDetected.
            actPrgInfoBlk.UserControl.AudioShoeDetected = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.UserControl.AudioShoeDetected,
                actPrgInfoBlk.UserControl.ByteArray);

            // TCoilDetected.
            actPrgInfoBlk.UserControl.TCoilDetected = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.UserControl.TCoilDetected,
                actPrgInfoBlk.UserControl.ByteArray);

            // MixMode.
            actPrgInfoBlk.UserControl.MixMode = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.UserControl.MixMode,
                actPrgInfoBlk.UserControl.ByteArray);

            // TinnitusVc.
            actPrgInfoBlk.UserControl.TinnitusVc = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.UserControl.TinnitusVc,
                actPrgInfoBlk.UserControl.ByteArray);

            // IntelliZoom.
            actPrgInfoBlk.UserControl.IntelliZoom = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.UserControl.IntelliZoom,
                actPrgInfoBlk.UserControl.ByteArray);

            // ReceiverMuted.
            actPrgInfoBlk.UserControl.ReceiverMuted = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.UserControl.ReceiverMuted,
                actPrgInfoBlk.UserControl.ByteArray);

            // MicMuted.
            actPrgInfoBlk.UserControl.MicMuted = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.UserControl.MicMuted,
                actPrgInfoBlk.UserControl.ByteArray);
        }

        /// <summary>
        /// Parses "PowerManagement" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        private void ParsePowerManagementData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // BatteryStatus.
            actPrgInfoBlk.PowerManagement.BatteryStatus = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.PowerManagement.BatteryStatus,
                actPrgInfoBlk.PowerManagement.ByteArray);

            // LowBatteryInterval.
            actPrgInfoBlk.PowerManagement.LowBatteryInterval = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.PowerManagement.LowBatteryInterval,
                actPrgInfoBlk.PowerManagement.ByteArray);
        }

        /// <summary>
        /// Parses "Classifier" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        private void ParseClassifierData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // Classifier
            actPrgInfoBlk.Classifier.Classifier = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.Classifier.Classifier,
                actPrgInfoBlk.Classifier.ByteArray);

            // Fb4HData
            actPrgInfoBlk.Classifier.Fb4HData = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.Classifier.Fb4HData,
                actPrgInfoBlk.Classifier.ByteArray);
        }

        /// <summary>
        /// Parses "AudioStreamingSources" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        public void ParseActiveAudioStreamingSourceData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // AudioStreamingSource.
            actPrgInfoBlk.AudioStreamingSources.AudioStreamingSource = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.AudioStreamingSources.AudioStreamingSource,
                actPrgInfoBlk.AudioStreamingSources.ByteArray);
        }

        /// <summary>
        /// Parses "SystemSounds" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        public void ParseSystemSoundsData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // HpChange.
            actPrgInfoBlk.SystemSounds.HpChange = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.HpChange,
                actPrgInfoBlk.SystemSounds.ByteArray);

            // PowerOnOff.
            actPrgInfoBlk.SystemSounds.PowerOnOff = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.PowerOnOff,
                actPrgInfoBlk.SystemSounds.ByteArray);

            // VcScChange.
            actPrgInfoBlk.SystemSounds.VcScChange = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.VcScChange,
                actPrgInfoBlk.SystemSounds.ByteArray);

            // VcScDefault.
            actPrgInfoBlk.SystemSounds.VcScDefault = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.VcScDefault,
                actPrgInfoBlk.SystemSounds.ByteArray);

            // IzoomUpDownLimit.
            actPrgInfoBlk.SystemSounds.IZoomUpDownLimit = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.IZoomUpDownLimit,
                actPrgInfoBlk.SystemSounds.ByteArray);

            // VcScUpDownLimit.
            actPrgInfoBlk.SystemSounds.VcScUpDownLimit = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.VcScUpDownLimit,
                actPrgInfoBlk.SystemSounds.ByteArray);

            // LowBattery.
            actPrgInfoBlk.SystemSounds.LowBattery = _answerParserUtils.GetBlockBool(
                actPrgInfoBlk.SystemSounds.LowBattery,
                actPrgInfoBlk.SystemSounds.ByteArray);
        }

        /// <summary>
        /// Parses "FineTuning" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        private void ParseFineTuningData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // Gain.
            actPrgInfoBlk.Finetuning.Gain = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.Finetuning.Gain,
                actPrgInfoBlk.Finetuning.ByteArray);

            // SoundBalance.
            actPrgInfoBlk.Finetuning.SoundBalance = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.Finetuning.SoundBalance,
                actPrgInfoBlk.Finetuning.ByteArray);
        }

        /// <summary>
        /// Parses "AudioLevels" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        public void ParseAudioLevelsData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // AudioLevels.CrossLevel.
            actPrgInfoBlk.AudioLevel.CrossLevel = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.AudioLevel.CrossLevel,
                actPrgInfoBlk.AudioLevel.ByteArray);

            // MicrophoneAttenuation.
            actPrgInfoBlk.AudioLevel.MicrophoneAttenuation = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.AudioLevel.MicrophoneAttenuation,
                actPrgInfoBlk.AudioLevel.ByteArray);
        }

        /// <summary>
        /// Parses "OperationTime" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        public void ParseOperationTimeData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // OperationTime.
            actPrgInfoBlk.OperationTime.OperationTime = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.OperationTime.OperationTime,
                actPrgInfoBlk.OperationTime.ByteArray);
        }

        /// <summary>
        /// Parses "TeleAudiology" data.
        /// </summary>
        /// <param name="actPrgInfoBlk">Active program info byteBlk block object.</param>
        public void ParseTeleAudiologyData(ref ActiveProgramInfoBlock actPrgInfoBlk)
        {
            // GainBand1.
            actPrgInfoBlk.TeleAudiology.GainBand1 = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.TeleAudiology.GainBand1,
                actPrgInfoBlk.TeleAudiology.ByteArray);

            // GainBand2.
            actPrgInfoBlk.TeleAudiology.GainBand2 = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.TeleAudiology.GainBand2,
                actPrgInfoBlk.TeleAudiology.ByteArray);

            // GainBand3.
            actPrgInfoBlk.TeleAudiology.GainBand3 = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.TeleAudiology.GainBand3,
                actPrgInfoBlk.TeleAudiology.ByteArray);

            // GainBand4.
            actPrgInfoBlk.TeleAudiology.GainBand4 = _answerParserUtils.GetBlockInt(
                actPrgInfoBlk.TeleAudiology.GainBand4,
                actPrgInfoBlk.TeleAudiology.ByteArray);
        }
        #endregion
    }
}
