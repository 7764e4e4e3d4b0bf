// Stand-in for the VALMEBEX.IceLink SDK's SDP model: a media description with its rtpmap, fmtp, ptime and maxptime attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using VALMEBEX.IceLink.Sdp.Rtp;

namespace VALMEBEX.IceLink.Sdp
{
    public class PacketTimeAttribute
    {
        public PacketTimeAttribute(int packetTime) { PacketTime = packetTime; }
        public int PacketTime { get; private set; }
    }

    public class MaxPacketTimeAttribute
    {
        public MaxPacketTimeAttribute(int maxPacketTime) { MaxPacketTime = maxPacketTime; }
        public int MaxPacketTime { get; private set; }
    }

    public class MediaDescription
    {
        private readonly List<MapAttribute> _mapAttributes = new List<MapAttribute>();

        public PacketTimeAttribute PacketTime { get; set; }
        public MaxPacketTimeAttribute MaxPacketTime { get; set; }

        public void AddMapAttribute(MapAttribute attribute) { _mapAttributes.Add(attribute); }

        public MapAttribute[] GetRtpMapAttributes(string formatName, int clockRate, string formatParameters)
        {
            var found = _mapAttributes.Where(m => string.Equals(m.FormatName, formatName, StringComparison.OrdinalIgnoreCase) && m.ClockRate == clockRate).ToArray();
            return found.Length == 0 ? null : found;
        }

        public MapAttribute GetRtpMapAttribute(string formatName, int clockRate, string formatParameters)
        {
            return GetRtpMapAttributes(formatName, clockRate, formatParameters)?.FirstOrDefault();
        }

        public PacketTimeAttribute GetPacketTimeAttribute() { return PacketTime; }
        public MaxPacketTimeAttribute GetMaxPacketTimeAttribute() { return MaxPacketTime; }
    }
}

namespace VALMEBEX.IceLink.Sdp.Rtp
{
    public class MapAttribute
    {
        public MapAttribute(int payloadType, string formatName, int clockRate)
        {
            PayloadType = payloadType;
            FormatName = formatName;
            ClockRate = clockRate;
        }

        public int PayloadType { get; private set; }
        public string FormatName { get; private set; }
        public int ClockRate { get; private set; }
        public FormatParametersAttribute RelatedFormatParametersAttribute { get; set; }
    }

    public class FormatParametersAttribute
    {
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();

        public FormatParametersAttribute(int format) { Format = format; }

        public int Format { get; private set; }

        public bool TryGetFormatSpecificParameter(string name, out string value)
        {
            return _parameters.TryGetValue(name, out value);
        }

        public void SetFormatSpecificParameter(string name, string value)
        {
            _parameters[name] = value;
        }

        public override string ToString()
        {
            return string.Join(";", _parameters.Select(p => p.Key + "=" + p.Value));
        }
    }
}
