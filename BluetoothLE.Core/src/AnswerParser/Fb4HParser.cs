/*
 * Decodes a 93-byte answer into 15 Fb4HPackage records plus an operation time counter. ParseFb4H
 * splits the first 90 bytes into fifteen 6-byte packages, and ConvertSinglePackageToFb4HPackage
 * decodes each one into 4-bit fields and two byte-based levels. The last three bytes are reversed,
 * converted to an integer and stored only on the final package. Any other length, and any
 * exception raised along the way, reaches the caller as an AnswerParserException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    public class Fb4HParser
    {
        private const string LogTag = "Fb4HParser";

        /// <summary>
        /// 93 = 90 package bytes + 3 counter bytes, and 90 = 15 packages x 6 bytes.
        /// </summary>
        private const int FB4H_ANSWER_SIZE = 93;
        private const int PACKAGE_BUNDLE_SIZE = 90;
        private const int NUMBER_OF_PACKAGE_BUNDLES = 15;
        private const int NUMBER_OF_BYTES_PER_PACKAGE = 6;
        private const int SIZE_OF_TIME = 3;
        /// <summary>
        /// Passed as the bit count to Convert4BitsToDouble when decoding the Wind field.
        /// </summary>
        private const int SIZE_OF_BITS = 4;

        private readonly AnswerParserUtils _answerParserUtils;

        public Fb4HParser(AnswerParserUtils answerParserUtils)
        {
            _answerParserUtils = answerParserUtils;
        }

        public object ParseFb4H(byte[] answerData)
        {
            try
            {
                if (answerData != null && FB4H_ANSWER_SIZE == answerData.Length)
                {
                    var answerList = answerData.ToList();
                    var list = new List<Fb4HPackage>();
                    List<byte> singleBytePackage;
                    var bytePackageBundle = answerList.Take(PACKAGE_BUNDLE_SIZE).ToList();
                    for (var i = 0; i < NUMBER_OF_PACKAGE_BUNDLES; i++)
                    {
                        // Package i covers bytes i*6 to i*6+5; for example, i = 14 covers bytes 84
                        // to 89, the last of the 90.
                        singleBytePackage = bytePackageBundle.Skip(i * NUMBER_OF_BYTES_PER_PACKAGE).Take(NUMBER_OF_BYTES_PER_PACKAGE).ToList();
                        Fb4HPackage singlePackage = ConvertSinglePackageToFb4HPackage(singleBytePackage.ToArray());
                        list.Add(singlePackage);
                    }

                    // Bytes 90 to 92 hold the operation time counter.
                    var opTimeBytes = answerList.Skip(PACKAGE_BUNDLE_SIZE).Take(SIZE_OF_TIME).ToArray();
                    var opTimeBytesReverted = new byte[SIZE_OF_TIME];
                    // The byte order is reversed before conversion, so answer bytes [a, b, c] are
                    // passed on as [c, b, a]; how ByteArrayToInt reads that order is up to
                    // AnswerParserUtils.
                    opTimeBytesReverted[0] = opTimeBytes[2];
                    opTimeBytesReverted[1] = opTimeBytes[1];
                    opTimeBytesReverted[2] = opTimeBytes[0];
                    var opTime = _answerParserUtils.ByteArrayToInt(opTimeBytesReverted);
                    // Only the fifteenth package carries the counter; the other 14 keep their
                    // default value.
                    list.Last().OperationTimeCounter = opTime;
                    Log.Message(string.Format("{0} Operation Timer : {1}", LogTag, list.Last().OperationTimeCounter));

                    return list;
                }
                // This throw lands in the catch below, so callers see it as the inner exception of
                // a second AnswerParserException.
                throw new AnswerParserException("ParseFb4H() throwed an AnswerParserException - FitBit Data is invalid");
            }
            catch (Exception ex)
            {
                throw new AnswerParserException("ParseFb4H() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Returns null for null input or any length other than 6; ParseFb4H always passes exactly
        /// 6 bytes, because its 90-byte bundle splits evenly into 15 packages.
        /// </summary>
        protected Fb4HPackage ConvertSinglePackageToFb4HPackage(byte[] inputBytes)
        {
            if (inputBytes != null && NUMBER_OF_BYTES_PER_PACKAGE == inputBytes.Length)
            {
                var l = inputBytes.ToList();

                // Bytes 0 to 3 each give two 4-bit fields, read with the bool flag set to false
                // and then true: byte 0 gives OwnVoiceRaw and Wind, and bytes 1 to 3 give
                // Class6/5, Class4/3 and Class2/1. Bytes 4 and 5 become LevelMax and LevelMean
                // through ConvertByteToDouble with argument 1.
                var result = new Fb4HPackage
                {
                    OwnVoiceRaw = _answerParserUtils.Convert4BitsToInteger(l.Skip(0).Take(1).Single(), false),
                    Wind = _answerParserUtils.Convert4BitsToDouble(l.Skip(0).Take(1).Single(), SIZE_OF_BITS, true),
                    Class6Raw = _answerParserUtils.Convert4BitsToInteger(l.Skip(1).Take(1).Single(), false),
                    Class5Raw = _answerParserUtils.Convert4BitsToInteger(l.Skip(1).Take(1).Single(), true),
                    Class4Raw = _answerParserUtils.Convert4BitsToInteger(l.Skip(2).Take(1).Single(), false),
                    Class3Raw = _answerParserUtils.Convert4BitsToInteger(l.Skip(2).Take(1).Single(), true),
                    Class2Raw = _answerParserUtils.Convert4BitsToInteger(l.Skip(3).Take(1).Single(), false),
                    Class1Raw = _answerParserUtils.Convert4BitsToInteger(l.Skip(3).Take(1).Single(), true),
                    LevelMax = _answerParserUtils.ConvertByteToDouble(l.Skip(4).Take(1).Single(), 1),
                    LevelMean = _answerParserUtils.ConvertByteToDouble(l.Skip(5).Take(1).Single(), 1)
                };
                return result;
            }
            return null;
        }
    }
}
