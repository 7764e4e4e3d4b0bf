/*
 * Splits a sequence of FAPI request items into frames, then builds a request buffer and a
 * zero-filled answer buffer for a frame. Each item's size is counted as the larger of its request
 * and answer lengths. The cursor _seqIndex persists across GetNextFrame calls, so repeated calls
 * walk the sequence frame by frame. Because GetNextFrame is a lazy iterator, the cursor advances
 * only as the caller enumerates the returned frame.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BluetoothLE.Fapi.Core.Fapi.Fragmentation
{
    public class FapiFraming
    {
        private readonly IEnumerable<FapiRequestData> _dataSequence;
        /// <summary>
        /// Index of the next item not yet placed in a frame. It is shared by every GetNextFrame
        /// call.
        /// </summary>
        private int _seqIndex = 0;

        public FapiFraming(IEnumerable<FapiRequestData> dataSequence)
        {
            this._dataSequence = dataSequence;
        }

        /// <summary>
        /// Reads from the stored sequence rather than a list copy, so each access re-enumerates it.
        /// </summary>
        private FapiRequestData _currentElement => _dataSequence.ElementAt(_seqIndex);

        /// <summary>
        /// was considered to be inside frameSize
        /// because the fapi-requests must not fragment
        /// into multiple frames and because one frame per 
        /// channel has 20 bytes buffer space
        /// </summary>
        public IEnumerable<FapiRequestData> GetNextFrame(int frameSize)
        {
            if (frameSize <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(frameSize), frameSize, "Frame size must be larger than 0!");
            }

            var dataSequence = _dataSequence.ToList();
            if (_seqIndex >= dataSequence.Count)
            {
                yield break;
            }

            // As in any iterator, this check and the one above throw only when the result is first
            // enumerated.
            if (frameSize < GetCurrentChunkLength())
            {
                throw new ArgumentOutOfRangeException(nameof(frameSize), "FapiRequestData does not fit into one frame");
            }

            int bufferSize = 0;

            while (bufferSize < frameSize && _seqIndex < dataSequence.Count)
            {
                // Example with frameSize 20 and items costing 8, 8 and 8: the first two reach 16,
                // and the third would make 24. The frame therefore ends, and the third item starts
                // the next frame.
                if (bufferSize + GetCurrentChunkLength() > frameSize)
                {
                    yield break;
                }

                yield return _currentElement;
                bufferSize += GetCurrentChunkLength();
                _seqIndex++;
            }
        }

        private int GetCurrentChunkLength()
        {
            // A 3-byte request with a 6-byte answer costs 6.
            return Math.Max(_currentElement.RequestStream.Length, _currentElement.AnswerStream.Length);
        }

        public byte[] CreateRequestBuffer(IEnumerable<FapiRequestData> data)
        {
            using (MemoryStream requestStream = new MemoryStream())
            {
                foreach (var d in data)
                {
                    var bytes = d.RequestStream;
                    requestStream.Write(bytes, 0, bytes.Length);
                }

                return requestStream.ToArray();
            }
        }

        public byte[] CreateAnswerBuffer(IEnumerable<FapiRequestData> data)
        {
            var byteLengthSum = data.Sum(d => d.AnswerStream.Length);
            // Rounds the total up to a multiple of 4: a total of 10 gives 2 padding bytes and a
            // 12-byte buffer, while 8 stays 8.
            var restByteNumber = byteLengthSum % 4 > 0 ? 4 - byteLengthSum % 4 : 0;
            return new byte[byteLengthSum + restByteNumber];
        }
    }
}
