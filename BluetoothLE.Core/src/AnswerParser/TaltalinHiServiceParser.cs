/*
 * Turns answers from the Hi-Id and Hi service characteristics into typed values. Ear and CRC
 * become integers, the two ids become strings, the volume flag becomes a bool, and there is also a
 * config file and active program info. Simple values go through AnswerParserUtils, while config
 * file and active program info parsing is delegated to parsers chosen on each call from the
 * firmware revision in the device information manager. An AnswerParserException from a conversion
 * is wrapped with the method name; ParseActiveProgramInfo wraps nothing.
 */
using System;
using BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more")]
    public class TaltalinHiServiceParser
    {
        private const string LogTag = "TaltalinHiServiceParser";

        /// <summary>
        /// Asked for a parser on every active program info answer, never cached here.
        /// </summary>
        private readonly ActiveProgramInfoFactory _activeProgramInfoFactory;
        private readonly AnswerParserUtils _answerParserUtils;
        private readonly ConfigFileParserFactory _configRegisterParserFactory;
        /// <summary>
        /// Read at call time for its FirmwareRevision, so the chosen config file parser follows
        /// whatever revision is stored when the answer arrives.
        /// </summary>
        private readonly IDeviceInformationManager _deviceInformationManager;

        public TaltalinHiServiceParser(AnswerParserUtils answerParserUtils,
            ActiveProgramInfoFactory activeProgramInfoFactory,
            ConfigFileParserFactory configFileParserFactory,
            IDeviceInformationManager deviceInformationManager)
        {
            _answerParserUtils = answerParserUtils;
            _activeProgramInfoFactory = activeProgramInfoFactory;
            _configRegisterParserFactory = configFileParserFactory;
            _deviceInformationManager = deviceInformationManager;
        }

        /// <summary>
        /// A new parser is obtained for each answer, so a changed firmware revision takes effect on
        /// the next call; there is no try block, so exceptions pass through unwrapped.
        /// </summary>
        public Object ParseActiveProgramInfo(byte[] answerData)
        {
            return _activeProgramInfoFactory.GetActiveProgramInfoParser().ParseActiveProgramInfo(answerData);
        }

        public Foundation.Core.BusinessLayer.DataStructures.ConfigFile ParseConfigFile(byte[] answerData)
        {
            try
            {
                // The parser is picked by PairingType.Hi and the current FirmwareRevision, then
                // applied to the register bytes in one chained call.
                var configFile =
                    _configRegisterParserFactory.GetConfigFileParser(PairingType.Hi,
                        _deviceInformationManager.FirmwareRevision)
                        .ParseConfigRegisters(answerData);

                // Logs the result through its string form before returning it.
                Log.Message(string.Format("{0} Parsed ConfigFile = {1}", LogTag, configFile));
                return configFile;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseConfigFile() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Two characteristic UUIDs in BleAnswerParser map here; the result is returned as a boxed
        /// int.
        /// </summary>
        public object ParseEar(byte[] answerData)
        {
            try
            {
                // How the bytes become an int, including byte order and length limits, is decided
                // by ByteArrayToInt.
                int ear = _answerParserUtils.ByteArrayToInt(answerData);
                Log.Message(string.Format("{0} ParsedEar = {1}", LogTag, ear));
                return ear;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseEar() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Two characteristic UUIDs map here; the bytes are decoded to text with no further checks.
        /// </summary>
        public object ParseHiId(byte[] answerData)
        {
            try
            {
                string hiId = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("TaltalinHiServiceParser ParseHiId = " + hiId);
                return hiId;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseHiId() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Same decoding as ParseHiId; the two methods differ only in the characteristics they
        /// serve and in their log text.
        /// </summary>
        public object ParsePartnerHiId(byte[] answerData)
        {
            try
            {
                string partnerHiId = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("TaltalinHiServiceParser ParsePartnerHiId = " + partnerHiId);
                return partnerHiId;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParsePartnerHiId() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// The CRC is returned as a boxed int produced by ByteArrayToInt.
        /// </summary>
        public object ParseCrc(byte[] answerData)
        {
            try
            {
                var crc = _answerParserUtils.ByteArrayToInt(answerData);
                Log.Message(string.Format("{0} ParseCrc = {1}", LogTag, crc));
                return crc;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseCrc() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Returns a boxed bool; how the bytes map to true or false is decided by ByteArrayToBool.
        /// </summary>
        public object ParseObleVolume(byte[] answerData)
        {
            try
            {
                bool oblEvolume = _answerParserUtils.ByteArrayToBool(answerData);
                Log.Message(string.Format("{0} ParseObleVolume = {1}", LogTag, oblEvolume));
                return oblEvolume;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseObleVolume() throwed an AnswerParserException", ex);
            }
        }
    }
}
