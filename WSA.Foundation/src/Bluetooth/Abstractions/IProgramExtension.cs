/*
 * Reads the active program per side and writes a ProgramId to the chosen sides. It also reports
 * how many programs a side has, whether a program is selectable and its name label.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IProgramExtension
    {
        Task<ProgramId> GetAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);

        /// <summary>
        /// Returns a ValueTask, unlike the other reads here, so await it only once.
        /// </summary>
        ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default);

        Task<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default);
    }
}
