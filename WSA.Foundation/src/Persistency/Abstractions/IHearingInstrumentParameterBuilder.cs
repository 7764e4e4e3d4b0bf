using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Persistency.Abstractions
{
    /// <summary>
    /// Collects the program parameters of a hearing system that was not read from the hearing aids
    /// (acoustic and telecare pairing) and stores them for the given devices with <see cref="BuildAsync"/>.
    /// </summary>
    public interface IHearingInstrumentParameterBuilder
    {
        IHearingInstrumentParameterBuilder ForDevices(IDictionary<Side, Guid> devices);

        IHearingInstrumentParameterBuilder WithCancellationToken(CancellationToken cancellationToken);

        IHearingInstrumentParameterBuilder WithNumberOfPrograms(byte numberOfPrograms);

        IHearingInstrumentParameterBuilder WithVolumeAtSlots(IEnumerable<ProgramSlot> programSlots);

        IHearingInstrumentParameterBuilder WithSoundControlAtSlots(IEnumerable<ProgramSlot> programSlots);

        IHearingInstrumentParameterBuilder WithTinnitusProgramAtSlots(IEnumerable<ProgramSlot> programSlots);

        IHearingInstrumentParameterBuilder WithCrosVolumeAtSlots(IEnumerable<ProgramSlot> programSlots);

        IHearingInstrumentParameterBuilder WithProgramNameLabelsAtSlot(IDictionary<ProgramSlot, ProgramNameLabel> programNameLabels);

        IHearingInstrumentParameterBuilder WithSideLookNarrowFocusAvailable(bool available);

        IHearingInstrumentParameterBuilder WithIntelliZoomAvailable(bool available);

        /// <summary>
        /// Stores the collected parameters for every device; false when one could not be stored.
        /// </summary>
        Task<bool> BuildAsync();
    }
}
