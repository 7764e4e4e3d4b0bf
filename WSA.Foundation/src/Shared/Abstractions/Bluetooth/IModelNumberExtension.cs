using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Shared.Abstractions.Bluetooth
{
    public interface IModelNumberExtension
    {
        /// <summary>
        /// The model number the hearing aid on <paramref name="side"/> reports.
        /// </summary>
        Task<string> GetAsync(Side side, CancellationToken cancellationToken = default);
    }
}
