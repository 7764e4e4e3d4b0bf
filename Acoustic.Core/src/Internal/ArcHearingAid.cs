/*
 * Turns a basic hearing-aid description into an ARC-addressable device that sends tones through
 * the ARC wrapper. Both internal constructors copy configuration and side from an existing aid.
 * One keeps that aid's ARC address and rejects zero, while the other takes a new address without
 * checking it. Both chain to a private constructor that stores the wrapper and brand parser. Every
 * send computes a full address from the current brand and ARC address.
 */
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.Exceptions;
using Acoustic.Core.Internal.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Contracts;
using Foundation.Core.Internals.Parser;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Acoustic.Core.Internal
{
    internal class ArcHearingAid : BasicHearingAid, IArcHearingAid
    {
        private readonly IArcWrapperInternal _arcWrapper;
        private readonly IInternalBrandParser _brandParser;

        /// <summary>
        /// This is recomputed on every read, so values changed through SetConfiguration or
        /// SetArcAddress apply to the next send.
        /// </summary>
        private byte FullQualifiedArcAddress => GetFullArcAddress();

        internal ArcHearingAid(IBasicHearingAid basicHearingAid, IArcWrapperInternal arcWrapper, IInternalBrandParser brandParser)
            : this(arcWrapper, brandParser)
        {
            Configuration = basicHearingAid.Configuration;
            Side = basicHearingAid.Side;
            // A zero address is rejected here, after configuration and side have already been
            // copied.
            if (basicHearingAid.ArcAddress == 0x00)
                throw new ArcAddressMustNotBeDefaultException();
            ArcAddress = basicHearingAid.ArcAddress;
        }

        internal ArcHearingAid(IBasicHearingAid basicHearingAid, byte newArcAddress, IArcWrapperInternal arcWrapper, IInternalBrandParser brandParser)
            : this(arcWrapper, brandParser)
        {
            Configuration = basicHearingAid.Configuration;
            Side = basicHearingAid.Side;
            ArcAddress = newArcAddress;
        }

        private ArcHearingAid(IArcWrapperInternal arcWrapper, IInternalBrandParser brandParser)
        {
            _arcWrapper = arcWrapper;
            _brandParser = brandParser;
        }

        private byte GetFullArcAddress()
        {
            // The brand identifier goes into the high nibble and the ARC address is ORed into the
            // low nibble; for example, brand 2 with address 5 gives 0x25. An address above 0x0F
            // would overlap the brand bits.
            return (byte)(_brandParser.GetBrandIdentifier(Configuration.Brand) << 4 | ArcAddress);
        }

        public Task<bool> WriteToneAsync(byte toneId, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
        {
            // withSniffSuspendTone is passed through unchanged; the wrapper decides what it does
            // with it.
            return _arcWrapper.SendToneAsync(toneId, FullQualifiedArcAddress, cancellationToken, withSniffSuspendTone);
        }

        public Task<bool> WriteTonesAsync(IEnumerable<byte> toneIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
        {
            return _arcWrapper.SendTonesAsync(toneIds, FullQualifiedArcAddress, cancellationToken, withSniffSuspendTone);
        }

        public override string ToString()
        {
            // For example, a left aid with address 5 prints as [ARC|HA|Left|5].
            return $"[ARC|HA|{Side}|{ArcAddress}]";
        }

        internal void SetConfiguration(Configuration configuration) => Configuration = configuration;
        internal void SetSide(Side side) => Side = side;
        internal void SetArcAddress(byte arcAddress) => ArcAddress = arcAddress;
    }
}
