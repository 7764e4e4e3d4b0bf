using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Acoustic.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Acoustic.HearingSystem
{
    /// <summary>
    /// Makes acoustic hearing systems and keeps what it learnt of each hearing aid by device id, so a system
    /// is loaded again with its pairing address and brand.
    /// </summary>
    public class AcousticHearingSystemFactory : IHearingSystemFactory
    {
        private readonly Dictionary<Guid, AcousticDeviceInformation> _known = new Dictionary<Guid, AcousticDeviceInformation>();
        private readonly Dictionary<(Guid, Side), AcousticDeviceInformation> _knownBySide = new Dictionary<(Guid, Side), AcousticDeviceInformation>();

        /// <summary>
        /// Without acoustic pairing the hearing aids have no pairing address; the platform's factory pairs them.
        /// </summary>
        public virtual Task<IHearingSystem> CreateAsync(IEnumerable<Side> sides, Brand brand = Brand.Unknown, CancellationToken cancellationToken = default) =>
            CreateAsync(sides.ToDictionary(side => side, side => new AcousticDeviceInformation(0, Guid.NewGuid(), brand)), cancellationToken);

        public Task<IHearingSystem> CreateAsync(Guid guid, CancellationToken cancellationToken = default) =>
            CreateAsync(new Dictionary<Side, Guid> { [Side.Left] = guid, [Side.Right] = guid }, cancellationToken);

        public Task<IHearingSystem> CreateAsync(IDictionary<Side, Guid> hearingAids, CancellationToken cancellationToken = default) =>
            CreateAsync(hearingAids.ToDictionary(entry => entry.Key, entry => new AcousticDeviceInformation(0, entry.Value, Brand.Unknown)), cancellationToken);

        public Task<IHearingSystem> CreateAsync(IDictionary<Side, AcousticDeviceInformation> hearingAids, CancellationToken cancellationToken = default)
        {
            lock (_known)
            {
                foreach (var hearingAid in hearingAids)
                {
                    _known[hearingAid.Value.Guid] = hearingAid.Value;
                    _knownBySide[(hearingAid.Value.Guid, hearingAid.Key)] = hearingAid.Value;
                }
            }

            return Task.FromResult<IHearingSystem>(new AcousticHearingSystem(hearingAids));
        }

        /// <summary>
        /// A hearing aid not made here keeps its id with no pairing address and an unknown brand.
        /// </summary>
        public Task<IHearingSystem> LoadAsync(IDictionary<Side, Guid> hearingAids, CancellationToken cancellationToken = default)
        {
            lock (_known)
            {
                var loaded = hearingAids.ToDictionary(entry => entry.Key, entry =>
                    _knownBySide.TryGetValue((entry.Value, entry.Key), out var bySide) ? bySide
                    : _known.TryGetValue(entry.Value, out var known) ? known
                    : new AcousticDeviceInformation(0, entry.Value, Brand.Unknown));
                return Task.FromResult<IHearingSystem>(new AcousticHearingSystem(loaded));
            }
        }
    }
}
