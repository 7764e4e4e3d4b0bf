/*
 * Turns a raw battery-level answer into an integer level. It adjusts the value to a multiple of
 * ten and logs it. A failure to parse comes back as an AnswerParserException that wraps the
 * original and names this method.
 */
using System;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Logger;

#pragma warning disable 612
namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more", false)]
    public class BatteryServiceParser
    {
        private const string LogTag = "BatteryServiceParser";
        private readonly AnswerParserUtils _answerParserUtils;
 
        public BatteryServiceParser(AnswerParserUtils answerParserUtils)
        {
            _answerParserUtils = answerParserUtils;
        }

        public object ParseBatteryLevel(byte[] answerData)
        {
            try
            {
                var level = _answerParserUtils.ByteArrayToInt(answerData);
                // Any value that is not a multiple of ten is rounded up to the next ten, and 30,
                // 50 and 70 are also moved up a step. For example, 43 gives (4+1)*10 = 50, 50
                // gives 60 and 25 gives 30, while 40 and 100 stay as they are.
                if (level % 10 != 0 || (level/10) == 5 || (level/10) == 3 || (level/10) == 7)
                {
                    level = ((level / 10) + 1) * 10;
                }
                Log.Message($"{LogTag} BatteryLevel {level}");
                return level;
            }
            catch (AnswerParserException answerParserException)
            {
                throw new AnswerParserException($"{nameof(ParseBatteryLevel)}() throwed an AnswerParserException", answerParserException);
            }
        }
    }
}
#pragma warning restore 612
