/*
 * Maps a single byte to a StreamingSource, with the Platform argument taking part in the mapping.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Contracts
{
	interface IStreamingSourceParser
	{
		StreamingSource ToStreamingSource(byte value, Platform platform);
	}
}
