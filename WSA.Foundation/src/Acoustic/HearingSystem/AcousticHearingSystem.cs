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
    /// Hearing aids the phone reaches by tones: what acoustic pairing learnt of each side (pairing address, device id, brand).
    /// It needs no connection, so selecting it always succeeds.
    /// </summary>
    public class AcousticHearingSystem : IHearingSystem, IDeviceInformationExtension, IAcousticExtension
    {
        private readonly IDictionary<Side, AcousticDeviceInformation> _hearingAids;

        public AcousticHearingSystem(IDictionary<Side, AcousticDeviceInformation> hearingAids)
        {
            _hearingAids = new Dictionary<Side, AcousticDeviceInformation>(hearingAids);
        }

        public IEnumerable<Side> Sides => _hearingAids.Keys.OrderBy(side => side);

        /// <summary>
        /// The left side where there is one.
        /// </summary>
        public Side MasterSide => Sides.FirstOrDefault();

        public bool HasSide(Side side) => _hearingAids.ContainsKey(side);

        public Task<bool> SelectAsync(CancellationToken cancellationToken = default) => Task.FromResult(true);

        public Task DeselectAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

        public TExtension GetExtension<TExtension>() where TExtension : class => this as TExtension;

        public string ToString(Side side) => HasSide(side) ? $"[Acoustic|{side}|{_hearingAids[side].PairingAddress}|{_hearingAids[side].Guid}]" : $"[Acoustic|{side}|none]";

        public Guid GetGuid(Side side) => Get(side).Guid;

        public Task<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken = default) => Task.FromResult(Get(side).Brand);

        /// <summary>
        /// Tones do not tell the platform; it is read when the hearing aid connects by Bluetooth.
        /// </summary>
        public Task<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken = default) => Task.FromResult(Platform.Unknown);

        /// <summary>
        /// Tones do not tell the firmware version; null until it is read over Bluetooth.
        /// </summary>
        public Task<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken = default) => Task.FromResult<Version>(null);

        public Task<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken = default) =>
            Task.FromResult(new AcousticAddress { Address = Get(side).PairingAddress });

        private AcousticDeviceInformation Get(Side side) =>
            _hearingAids.TryGetValue(side, out var hearingAid) ? hearingAid : throw new ArgumentException($"The hearing system has no {side} hearing aid.", nameof(side));
    }
}
