/*
 * Collects program parameters through chained With calls; each call overwrites the value set
 * before. BuildAsync then starts one write per parameter and device through the parameter checker
 * and awaits them together. Collections are copied when set, except the device dictionary. A value
 * left unset is not written. All state is read only in BuildAsync, so every setter must run before
 * it. Nothing is reset after a build, so a second BuildAsync writes the same values again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation.Persistency.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Persistency
{
    /// <summary>
    /// Stores the collected program parameters through the <see cref="IHearingInstrumentParameterChecker"/>,
    /// under the same parameter names the hearing-aid readout uses. A parameter that was not set is not written.
    /// </summary>
    public class HearingInstrumentParameterBuilder : IHearingInstrumentParameterBuilder
    {
        private readonly IHearingInstrumentParameterChecker _parameterChecker;
        /// <summary>
        /// Starts empty, so BuildAsync without ForDevices writes nothing and returns true.
        /// </summary>
        private IDictionary<Side, Guid> _devices = new Dictionary<Side, Guid>();
        /// <summary>
        /// Stays default, which is never cancelled, unless WithCancellationToken is called; it is
        /// passed to every write.
        /// </summary>
        private CancellationToken _cancellationToken;
        /// <summary>
        /// Null means not set: no NumberOfPrograms entry is written, and the slot loop runs up to
        /// the value of ProgramSlot.Six.
        /// </summary>
        private byte? _numberOfPrograms;
        /// <summary>
        /// For these four lists, null means the availability is not written at all. A list, even an
        /// empty one, writes true or false for every slot in range.
        /// </summary>
        private IEnumerable<ProgramSlot> _volumeSlots;
        private IEnumerable<ProgramSlot> _soundControlSlots;
        private IEnumerable<ProgramSlot> _tinnitusSlots;
        private IEnumerable<ProgramSlot> _crosVolumeSlots;
        private IDictionary<ProgramSlot, ProgramNameLabel> _programNameLabels;
        private bool? _sideLookNarrowFocusAvailable;
        private bool? _intelliZoomAvailable;

        public HearingInstrumentParameterBuilder(IHearingInstrumentParameterChecker parameterChecker)
        {
            _parameterChecker = parameterChecker;
        }

        public IHearingInstrumentParameterBuilder ForDevices(IDictionary<Side, Guid> devices)
        {
            // Null becomes an empty dictionary, so BuildAsync loops over nothing instead of
            // throwing. The dictionary is kept, not copied, so the caller's later changes are
            // seen.
            _devices = devices ?? new Dictionary<Side, Guid>();
            return this;
        }

        public IHearingInstrumentParameterBuilder WithCancellationToken(CancellationToken cancellationToken)
        {
            _cancellationToken = cancellationToken;
            return this;
        }

        public IHearingInstrumentParameterBuilder WithNumberOfPrograms(byte numberOfPrograms)
        {
            _numberOfPrograms = numberOfPrograms;
            return this;
        }

        public IHearingInstrumentParameterBuilder WithVolumeAtSlots(IEnumerable<ProgramSlot> programSlots)
        {
            // ToList runs a lazy query once and snapshots it, so the caller's later changes are
            // not seen. Null stays null and clears an earlier setting.
            _volumeSlots = programSlots?.ToList();
            return this;
        }

        public IHearingInstrumentParameterBuilder WithSoundControlAtSlots(IEnumerable<ProgramSlot> programSlots)
        {
            _soundControlSlots = programSlots?.ToList();
            return this;
        }

        public IHearingInstrumentParameterBuilder WithTinnitusProgramAtSlots(IEnumerable<ProgramSlot> programSlots)
        {
            _tinnitusSlots = programSlots?.ToList();
            return this;
        }

        public IHearingInstrumentParameterBuilder WithCrosVolumeAtSlots(IEnumerable<ProgramSlot> programSlots)
        {
            _crosVolumeSlots = programSlots?.ToList();
            return this;
        }

        public IHearingInstrumentParameterBuilder WithProgramNameLabelsAtSlot(IDictionary<ProgramSlot, ProgramNameLabel> programNameLabels)
        {
            // Copied for the same reason as the slot lists; null clears the labels.
            _programNameLabels = programNameLabels == null ? null : new Dictionary<ProgramSlot, ProgramNameLabel>(programNameLabels);
            return this;
        }

        public IHearingInstrumentParameterBuilder WithSideLookNarrowFocusAvailable(bool available)
        {
            _sideLookNarrowFocusAvailable = available;
            return this;
        }

        public IHearingInstrumentParameterBuilder WithIntelliZoomAvailable(bool available)
        {
            _intelliZoomAvailable = available;
            return this;
        }

        public async Task<bool> BuildAsync()
        {
            var writes = new List<Task<bool>>();
            // The side and device id go into every key, so the entries of the left and right aids
            // stay apart.
            foreach (var device in _devices)
            {
                var side = device.Key;
                var guid = device.Value;
                if (_numberOfPrograms.HasValue)
                {
                    writes.Add(Set("NumberOfPrograms", ProgramSlot.None, side, guid, _numberOfPrograms.Value));
                }

                // The program count bounds the slots written. For example, if One is 1 and three
                // programs were set, slots One, Two and Three are written; a count of 0 writes
                // none.
                var slotCount = _numberOfPrograms ?? (byte)ProgramSlot.Six;
                for (var slot = ProgramSlot.One; (int)slot <= slotCount; slot++)
                {
                    // Four availabilities are written per slot; each one only when its list was
                    // set.
                    AddSlotAvailability(writes, "VolumeControlAvailable", _volumeSlots, slot, side, guid);
                    AddSlotAvailability(writes, "SoundBalanceAvailable", _soundControlSlots, slot, side, guid);
                    AddSlotAvailability(writes, "TinnitusVolumeControlAvailable", _tinnitusSlots, slot, side, guid);
                    AddSlotAvailability(writes, "IsCrosVolumeAvailable", _crosVolumeSlots, slot, side, guid);
                }

                // Labels are written only for the slots in the dictionary, whatever the program
                // count.
                if (_programNameLabels != null)
                {
                    foreach (var label in _programNameLabels)
                    {
                        writes.Add(Set("ProgramNameLabel", label.Key, side, guid, label.Value));
                    }
                }

                if (_sideLookNarrowFocusAvailable.HasValue)
                {
                    writes.Add(Set("SideLookNarrowFocusAvailable", ProgramSlot.None, side, guid, _sideLookNarrowFocusAvailable.Value));
                }

                if (_intelliZoomAvailable.HasValue)
                {
                    writes.Add(Set("IntelliZoomAvailable", ProgramSlot.None, side, guid, _intelliZoomAvailable.Value));
                }
            }

            // The writes already run concurrently. If one faults or is cancelled, this await
            // throws rather than returning false.
            var results = await Task.WhenAll(writes);
            // True only when every write reported success; an empty write list also gives true.
            return results.All(written => written);
        }

        /// <summary>
        /// Writes true for a slot in the list and false for one not in it. For example, volume at
        /// slots One and Three with three programs writes true, false, true.
        /// </summary>
        private void AddSlotAvailability(List<Task<bool>> writes, string name, IEnumerable<ProgramSlot> availableSlots, ProgramSlot slot, Side side, Guid guid)
        {
            if (availableSlots != null)
            {
                writes.Add(Set(name, slot, side, guid, availableSlots.Contains(slot)));
            }
        }

        /// <summary>
        /// The checksum is passed as null, which the parameter turns into NoChecksum (-1).
        /// </summary>
        private Task<bool> Set<T>(string name, ProgramSlot slot, Side side, Guid guid, T value)
        {
            var key = new HearingInstrumentParameterKey<T>(name, slot, side, guid);
            return _parameterChecker.SetValueAsync(key, new HearingInstrumentParameter<T>(value, null), _cancellationToken);
        }
    }
}
