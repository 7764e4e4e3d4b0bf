/*
 * Reads and changes the programs of a hearing aid. Reads take a Side and cover the current
 * program, the number of programs, name labels, whether a program is selectable, and custom names.
 * Writes take a ProgramId and return a bool for success. Each write comes as an overload with a
 * ReceiverSide and one without, and ProgramChanged delivers ProgramInfoChangedArgs to subscribers.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleProgramManager
    {
        // CurrentProgram
        event EventHandler<ProgramInfoChangedArgs> ProgramChanged;
        /// <summary>
        /// Reads here use the Side alias from Configuration, while the write overloads use
        /// ReceiverSide, so the two side types are not interchangeable between reads and writes.
        /// </summary>
        ValueTask<ProgramId> GetCurrentProgramIdAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken);

        ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken);

        // NameLabels
        ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        // Selectable Programs
        ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        // Custom Program Names
        ValueTask<bool> AreCustomProgramNamesSupportedAsync(Side side, CancellationToken cancellationToken);
        ValueTask<string> GetCustomProgramNameAsync(Side side, ProgramId programId, CancellationToken cancellationToken);
        /// <summary>
        /// The custom-name writes return ValueTask&lt;bool&gt; rather than the Task&lt;bool&gt; of
        /// the program write, and a ValueTask must be awaited only once.
        /// </summary>
        ValueTask<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide);
        ValueTask<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, CancellationToken cancellationToken);
    }
}
