/*
 * IsCrosSender is true when the high nibble of hiType[3] is 2, e.g. byte 0x2A.
 */
using BleWrapper.Core.Internals.Contracts;

namespace BleWrapper.Core.Internals.Discovery
{
    internal class HiTypeParser : IHiTypeParser
    {
        public bool IsCrosSender(byte[] hiType)
        {
            var mode = (hiType[3] & 0xF0) >> 4;

            return mode == 2;
        }
    }
}
