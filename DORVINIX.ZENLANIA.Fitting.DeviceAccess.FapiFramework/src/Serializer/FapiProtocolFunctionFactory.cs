/*
 * Encodes one request element at a time into a byte stream with an answer buffer sized for the
 * reply, then reads that reply back into the same FapiRequestData. The Create methods build a word
 * list from FirstWord, EntityWord and masked values, and Create turns it into bytes. ParseAnswer
 * later recovers the function from the request's first word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Command;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Little-endian 32-bit words. First word of every element: function (bits 27-31), service
    /// (19-26), identifier (8-18), bit width (0-7). Entity accesses add a word with the element
    /// count (16-31) and the vector element index + 1 (0-15, 0 for a whole entity); writes then
    /// carry one word per value, commands one word per argument. Every answer starts with a status
    /// word whose top byte is the error code; reads then carry one word per value.
    /// </summary>
    public class FapiProtocolFunctionFactory : IFapiProtocolFunctionFactory
    {
        private const int WordLength = 4;

        public FapiRequestData CreateRead(FapiId identity, FapiValue shape)
        {
            // Only Update mode reads outputs; every other mode, including Initialize, reads
            // inputs.
            var function = identity.Mode == FapiRequestMode.Update ? FapiFunction.GetOutput : FapiFunction.GetInput;
            int count = Count(shape);
            var words = new List<uint> { FirstWord(function, identity, shape.NumberOfBits), EntityWord(identity, count) };
            // The answer holds the status word plus one word per expected value, so a four-element
            // vector reserves 20 bytes. Writes, commands and slot steps reserve the status word
            // only.
            return Create(identity, shape, words, 1 + count);
        }

        public FapiRequestData CreateWrite(FapiId identity, FapiValue value)
        {
            var values = Values(value);
            var words = new List<uint> { FirstWord(FapiFunction.SetInput, identity, value.NumberOfBits), EntityWord(identity, values.Count) };
            words.AddRange(values.Select(v => Mask(v, value.NumberOfBits)));
            return Create(identity, value, words, 1);
        }

        public FapiRequestData CreateCommand(FapiId identity, FapiCommandDataDescription[] arguments)
        {
            // Commands put the argument count where entity accesses put the entity word, and they
            // send a bit width of 0.
            var words = new List<uint> { FirstWord(FapiFunction.Command, identity, 0), (uint)arguments.Length };
            words.AddRange(arguments.Select(a => Mask(a.Value, a.NumberOfBits)));
            return Create(identity, new FapiCommandParameters(arguments), words, 1);
        }

        public FapiRequestData CreateSlotStep(FapiId identity)
        {
            FapiFunction function;
            switch (identity.Mode)
            {
                case FapiRequestMode.Opening: function = FapiFunction.OpenSlot; break;
                case FapiRequestMode.Locking: function = FapiFunction.Lock; break;
                case FapiRequestMode.Storing: function = FapiFunction.StoreSlot; break;
                case FapiRequestMode.Unlocking: function = FapiFunction.Unlock; break;
                case FapiRequestMode.Closing: function = FapiFunction.CloseSlot; break;
                // Any mode other than the five slot steps throws.
                default: throw new ArgumentOutOfRangeException(nameof(identity), identity.Mode, null);
            }

            return Create(identity, null, new List<uint> { FirstWord(function, identity, 0) }, 1);
        }

        public void ParseAnswer(FapiRequestData data)
        {
            // Byte 3 is the top byte of the little-endian status word, where the error code sits.
            byte status = data.AnswerStream[WordLength - 1];
            data.ErrorCode = status;

            // The top five bits of the request's first word give back the function, so no separate
            // record of the element kind is needed.
            var function = (FapiFunction)(data.RequestStream[WordLength - 1] >> 3);
            if (status != 0 || (function != FapiFunction.GetInput && function != FapiFunction.GetOutput))
            {
                return;
            }

            uint bits = data.Value.NumberOfBits;
            // Word 0 is the status; each following word is one value, masked to the element's
            // width. With the buffer CreateRead allocates, an n-element vector gives n values and
            // a scalar gives one.
            var values = Enumerable.Range(1, data.AnswerStream.Length / WordLength - 1)
                .Select(i => Mask(BitConverter.ToUInt32(data.AnswerStream, i * WordLength), bits))
                .ToArray();
            // The result keeps its requested shape: a vector stays a vector, and anything else
            // becomes a scalar from the first value.
            data.Value = data.Value is FapiVectorValue
                ? new FapiVectorValue(values, bits)
                : new FapiScalarValue(values[0], bits);
        }

        public FapiAuthenticationCommand CreateAuthenticationCommand(byte[] certificate, byte[] analyzingString, byte[] signature)
        {
            return new FapiAuthenticationCommand(certificate, analyzingString, signature);
        }

        public FapiInvalidateAuthenticationCommand CreateInvalidateAuthenticationCommand()
        {
            return new FapiInvalidateAuthenticationCommand();
        }

        private static FapiRequestData Create(FapiId identity, FapiValue value, List<uint> words, int answerWords)
        {
            byte[] request = words.SelectMany(BitConverter.GetBytes).ToArray();
            return new FapiRequestData(identity, value, request, new byte[answerWords * WordLength]);
        }

        private static uint FirstWord(FapiFunction function, FapiId identity, uint numberOfBits)
        {
            // Each field is masked to its width before shifting. For example, GetInput (7),
            // service 3, identifier 5 and 16 bits give 0x38180510, stored as the bytes 10 05 18
            // 38.
            return (uint)function << 27 | (identity.Service & 0xFF) << 19 | (identity.Identifier & 0x7FF) << 8 | (numberOfBits & 0xFF);
        }

        private static uint EntityWord(FapiId identity, int count)
        {
            var element = identity as VectorElementFapiId;
            // The count goes in the high half and the element index + 1 in the low half. Index 2
            // of one element gives 0x00010003; a whole entity of four values gives 0x00040000.
            return (uint)count << 16 | (element == null ? 0 : (element.Index + 1) & 0xFFFF);
        }

        private static int Count(FapiValue value)
        {
            return (value as FapiVectorValue)?.Values.Count ?? 1;
        }

        private static IReadOnlyList<uint> Values(FapiValue value)
        {
            // A value that is not a vector must be a FapiScalarValue.
            return (value as FapiVectorValue)?.Values ?? new[] { ((FapiScalarValue)value).Value };
        }

        private static uint Mask(uint value, uint numberOfBits)
        {
            // Widths of 0 and of 32 or more leave the value unchanged. Otherwise only the low bits
            // stay, so 0x1234 at 12 bits becomes 0x234.
            return numberOfBits == 0 || numberOfBits >= 32 ? value : value & ((1u << (int)numberOfBits) - 1);
        }
    }
}
