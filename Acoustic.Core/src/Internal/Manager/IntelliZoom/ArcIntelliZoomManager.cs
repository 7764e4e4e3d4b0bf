/*
 * Moves the IntelliZoom setting of a hearing system's hearing aids to one of eleven positions, and
 * reports whether a side supports the feature. A requested IntelliZoomPosition is translated to
 * the matching Models.IntelliZoom value, whose numeric value is sent as a tone byte. Requests for
 * Both go to every hearing aid at the same time and succeed only when all writes succeed. Support
 * is read from the side's Configuration and is not checked before writing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.Internal.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;

namespace Acoustic.Core.Internal.Manager.IntelliZoom
{
    internal class ArcIntelliZoomManager : IArcIntelliZoomManager
    {
        /// <summary>
        ///     Gets the hearing system this object belongs to.
        /// </summary>
        public IArcHearingSystem HearingSystem { get; }

        #region Constructor

        internal ArcIntelliZoomManager(IArcHearingSystem hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        #endregion

        #region IArcIntelliZoomManager Members

        /// <inheritdoc />
        public ValueTask<bool> IsIntelliZoomFeatureSupportedAsync(Configuration.Side side, CancellationToken cancellationToken = new CancellationToken())
        {
            var configuration = this.HearingSystem.GetHearingAid(side).Configuration;
            // Without a configuration the feature counts as unsupported, with a warning, rather
            // than throwing.
            if (configuration is null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<bool>(false);
            }

            // Either capability flag is enough: a side with only IntelliLook available still
            // reports true.
            bool supported = configuration.IntelliZoomAvailable || configuration.IntelliLookAvailable;

            Log.Message($"IntelliZoom feature {(supported ? "" : "not")} supported.", this.HearingSystem.ToString(side));

            return new ValueTask<bool>(supported);
        }

        /// <inheritdoc cref="IArcIntelliZoomManager.WriteIntelliZoomAsync(IntelliZoomPosition,System.Threading.CancellationToken,Foundation.Core.BusinessLayer.DataStructures.ReceiverSide)" />
        public async Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right address one hearing aid and Both goes through the overload that
            // writes to all of them; any other value throws before a tone is written.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await this.WriteIntelliZoomAsync(intelliZoomPosition, Configuration.Side.LeftSide, cancellationToken);
                case ReceiverSide.Right:
                    return await this.WriteIntelliZoomAsync(intelliZoomPosition, Configuration.Side.RightSide, cancellationToken);
                case ReceiverSide.Both:
                    return await this.WriteIntelliZoomAsync(intelliZoomPosition, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc cref="IArcIntelliZoomManager.WriteIntelliZoomAsync(IntelliZoomPosition,CancellationToken)" />
        public async Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, CancellationToken cancellationToken)
        {
            // ToArray starts all writes before awaiting and keeps the Result reads below from
            // re-running the lazy Select. An out-of-range position throws inside the first lambda
            // call, before its tone is written, so no side receives a tone.
            var tasks = this.HearingSystem.HearingAids.Select(x => this.WriteIntelliZoomAsync(intelliZoomPosition, x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            // Result does not block after WhenAll; an empty HearingAids collection yields true.
            return tasks.All(x => x.Result);
        }

        #endregion

        #region Private Members

        private Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, Configuration.Side side, CancellationToken cancellationToken)
        {
            // The byte cast takes the underlying value of the Models.IntelliZoom member, so
            // renumbering that enum changes the tone sent to the device.
            return this.HearingSystem.GetHearingAid(side).WriteToneAsync((byte)this.GetIntelliZoomStep(intelliZoomPosition), cancellationToken, false);
        }

        /// <summary>
        /// The mapping is one to one by name. Any value outside BasePosition and Position01 to
        /// Position10, such as an undefined integer cast to the enum, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private Models.IntelliZoom GetIntelliZoomStep(IntelliZoomPosition intelliZoomPosition) => intelliZoomPosition switch
        {
            IntelliZoomPosition.BasePosition => Models.IntelliZoom.BasePosition,
            IntelliZoomPosition.Position01   => Models.IntelliZoom.Position01,
            IntelliZoomPosition.Position02   => Models.IntelliZoom.Position02,
            IntelliZoomPosition.Position03   => Models.IntelliZoom.Position03,
            IntelliZoomPosition.Position04   => Models.IntelliZoom.Position04,
            IntelliZoomPosition.Position05   => Models.IntelliZoom.Position05,
            IntelliZoomPosition.Position06   => Models.IntelliZoom.Position06,
            IntelliZoomPosition.Position07   => Models.IntelliZoom.Position07,
            IntelliZoomPosition.Position08   => Models.IntelliZoom.Position08,
            IntelliZoomPosition.Position09   => Models.IntelliZoom.Position09,
            IntelliZoomPosition.Position10   => Models.IntelliZoom.Position10,
            _                                => throw new ArgumentOutOfRangeException(nameof(intelliZoomPosition), intelliZoomPosition, null)
        };

        #endregion
    }
}
