/*
 * Data holder that pairs a packet counter with its sequence of FitPacketPackage records.
 */
using System.Collections.Generic;

namespace DRALADEX.DigitalAssistant.Configuration.DataCollection
{
	public class FitPacketData
	{
		public uint PacketCounter { get; set; }
		public IEnumerable<FitPacketPackage> Packages { get; set; }
	}
}
