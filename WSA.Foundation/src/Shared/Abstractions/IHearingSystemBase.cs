using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Shared.Abstractions
{
    public interface IHearingSystemBase
    {
        /// <summary>
        /// The sides this hearing system has hearing aids on.
        /// </summary>
        IEnumerable<Side> Sides { get; }

        /// <summary>
        /// The side commands for the whole system are read from.
        /// </summary>
        Side MasterSide { get; }

        bool HasSide(Side side);

        /// <summary>
        /// Makes this the hearing system the app controls; false when it could not be taken into use.
        /// </summary>
        Task<bool> SelectAsync(CancellationToken cancellationToken = default);

        Task DeselectAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// The feature <typeparamref name="TExtension"/> of this system; null when it has none.
        /// </summary>
        TExtension GetExtension<TExtension>() where TExtension : class;

        string ToString(Side side);
    }
}
