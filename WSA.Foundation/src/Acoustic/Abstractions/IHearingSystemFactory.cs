using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Acoustic.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Acoustic.Abstractions
{
    public interface IHearingSystemFactory
    {
        /// <summary>
        /// A new acoustic hearing system with fresh ids for the given sides.
        /// </summary>
        Task<IHearingSystem> CreateAsync(IEnumerable<Side> sides, Brand brand = Brand.Unknown, CancellationToken cancellationToken = default);

        /// <summary>
        /// A new acoustic hearing system that keeps the id <paramref name="guid"/> on both sides.
        /// </summary>
        Task<IHearingSystem> CreateAsync(Guid guid, CancellationToken cancellationToken = default);

        /// <summary>
        /// A new acoustic hearing system of the hearing aids with these device ids (as a QR code names them).
        /// </summary>
        Task<IHearingSystem> CreateAsync(IDictionary<Side, Guid> hearingAids, CancellationToken cancellationToken = default);

        /// <summary>
        /// The stored hearing system with these hearing aids.
        /// </summary>
        Task<IHearingSystem> LoadAsync(IDictionary<Side, Guid> hearingAids, CancellationToken cancellationToken = default);

        /// <summary>
        /// A new acoustic hearing system of the hearing aids acoustic pairing found, by side.
        /// </summary>
        Task<IHearingSystem> CreateAsync(IDictionary<Side, AcousticDeviceInformation> hearingAids, CancellationToken cancellationToken = default);
    }
}
