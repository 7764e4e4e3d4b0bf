/*
 * Splits a sequence of request items into frames whose total size stays within a limit, where each
 * item counts as the larger of its request and answer lengths. A cursor field moves as frames are
 * enumerated, so successive GetNextFrame calls walk the sequence once. The two buffer methods turn
 * a frame into the bytes to send and a zeroed buffer for the reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiProtocol.Core.Internals.Optimization
{
    internal class FapiFraming
    {
        private readonly IEnumerable<FapiRequestData> _dataSequence;

        private int _seqIndex;

        public FapiFraming(IEnumerable<FapiRequestData> dataSequence)
        {
            _dataSequence = dataSequence;
        }

        private FapiRequestData CurrentElement
        {
            get { return _dataSequence.ElementAt(_seqIndex); }
        }

        public IEnumerable<FapiRequestData> GetNextFrame(int frameSize)
        {
            // These checks sit outside the iterator so they throw when GetNextFrame is called, not
            // at first enumeration.
            if (frameSize <= 0)
            {
                throw new ArgumentOutOfRangeException("frameSize", frameSize, "Frame size must be larger than 0!");
            }

            if (_seqIndex >= _dataSequence.Count())
            {
                return Enumerable.Empty<FapiRequestData>();
            }

            return GetNextFrameIterator(frameSize);
        }

        /// <summary>
        /// Lazy: the cursor only moves while the result is enumerated, so enumerating one frame
        /// twice advances twice. With sizes 3, 4 and 2 and a frameSize of 8, it yields 3 and 4 and
        /// stops before 2, because 9 exceeds 8; the next frame starts at 2. An item larger than
        /// frameSize is never yielded and leaves the cursor where it is.
        /// </summary>
        private IEnumerable<FapiRequestData> GetNextFrameIterator(int frameSize)
        {
            List<FapiRequestData> dataSequence = _dataSequence.ToList();
            int bufferSize = 0;
            while (bufferSize < frameSize && _seqIndex < dataSequence.Count)
            {
                int chunkLength = GetCurrentChunkLength();
                if (bufferSize + chunkLength > frameSize)
                {
                    yield break;
                }

                yield return CurrentElement;
                bufferSize += chunkLength;
                _seqIndex++;
            }
        }

        protected virtual int GetCurrentChunkLength()
        {
            return Math.Max(CurrentElement.RequestStream.Length, CurrentElement.AnswerStream.Length);
        }

        public byte[] CreateRequestBuffer(IEnumerable<FapiRequestData> data)
        {
            using (var stream = new MemoryStream())
            {
                foreach (FapiRequestData fapiRequestData in data)
                {
                    byte[] chunk = fapiRequestData.RequestStream;
                    stream.Write(chunk, 0, chunk.Length);
                }

                return stream.ToArray();
            }
        }

        public byte[] CreateAnswerBuffer(IEnumerable<FapiRequestData> data)
        {
            int length = data.Sum(d => d.AnswerStream.Length);
            // Rounds the total answer length up to a multiple of 4: a total of 10 gets 2 bytes of
            // padding, and 12 gets none.
            int padding = length%4 > 0 ? 4 - (length%4) : 0;
            return new byte[length + padding];
        }
    }
}
