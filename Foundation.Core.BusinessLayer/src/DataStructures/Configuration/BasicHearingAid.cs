/*
 * Describes one hearing aid by its Configuration, Side, ArcAddress and Guid. The setters are
 * protected, so after construction only subclasses can change them, and the parameterless
 * constructor leaves Configuration null and the other three at their defaults.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public class BasicHearingAid : IBasicHearingAid
    {
        public BasicHearingAid()
        {
        }

        public BasicHearingAid(Configuration configuration, Side side, byte arcAddress, Guid guid)
        {
            Configuration = configuration;
            Side = side;
            ArcAddress = arcAddress;
            Guid = guid;
        }

        public Configuration Configuration { get; protected set; }

        public Side Side { get; protected set; }

        public byte ArcAddress { get; protected set; }

        public Guid Guid { get; protected set; }

        public override string ToString()
        {
            // Writes the four parts as [HA|Side|ArcAddress|Guid], with the address in decimal.
            return $"[HA|{Side}|{ArcAddress}|{Guid}]";
        }
    }
}
