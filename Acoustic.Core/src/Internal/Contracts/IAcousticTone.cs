/*
 * Produces tone byte arrays: control tones built from command and address bytes, a sniff-suspend
 * tone, and merges of tones using a millisecond value.
 */
using System.Collections.Generic;

namespace Acoustic.Core.Internal.Contracts
{
    internal interface IAcousticTone
    {
        byte[] MergeTones(byte[] tone1, byte[] tone2, int msec);

        byte[] MergeTones(IList<byte[]> tones, int msec);

        byte[] GenerateControlTone(byte command, byte address);

        byte[] GenerateSniffSuspendTone();
    }
}
