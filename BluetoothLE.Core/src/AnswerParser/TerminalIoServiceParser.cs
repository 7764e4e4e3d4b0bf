/*
 * Parses terminal IO service answers: a protocol choice becomes an integer, Fb4H data is passed on
 * to Fb4HParser, and ParseConfigFile returns null without reading its input.
 */
using System;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more")]
    public class TerminalIoServiceParser
    {
        private const string LogTag = "TerminalIoServiceParser";

        private readonly AnswerParserUtils _answerParserUtils;
        /// <summary>
        /// Does all the Fb4H decoding for this class; ParseFb4H only forwards to it.
        /// </summary>
        private readonly Fb4HParser _fb4HParser;

        public TerminalIoServiceParser(AnswerParserUtils answerParserUtils, Fb4HParser fb4HParser)
        {
            _answerParserUtils = answerParserUtils;
            _fb4HParser = fb4HParser;
        }

        public object ParseProtocolChoice(byte[] answerData)
        {
            try
            {
                // Returned as a boxed int; an AnswerParserException from the conversion is wrapped
                // with this method's name.
                var protocolChoiceValue = _answerParserUtils.ByteArrayToInt(answerData);
                Log.Message(string.Format("{0} ParseProtocolChoice =  {1}", LogTag, protocolChoiceValue));
                return protocolChoiceValue;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseProtocolChoice() throwed an AnswerParserException", ex);
            }
        }

        public object ParseConfigFile(byte[] answerData)
        {
            try
            {
                return null;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseConfigFile() throwed an AnswerParserException", ex);
            }
        }

        public object ParseFb4H(byte[] answerData)
        {
            try
            {
                // Fb4HParser already throws AnswerParserException, so its errors reach the caller
                // wrapped one level deeper, with this method's message on the outermost exception.
                return _fb4HParser.ParseFb4H(answerData);
            }
            catch (Exception ex)
            {
                throw new AnswerParserException("ParseFb4H() throwed an AnswerParserException", ex);
            }
        }
    }
}
