/*
 * Keeps track of the active program on the left and right sides of a hearing system, and switches,
 * names and inspects programs through whichever command protocol a side supports. Each side's
 * program id is cached in a field that starts as Unknown. The cache is filled lazily when the
 * current program is first read, updated by active-program notifications (which raise
 * ProgramChanged) and by successful writes (which do not), and reset to Unknown when a side
 * disconnects. Program counts, labels and selectability are read from the side's configuration on
 * every call. Operations on both sides run one task per side at the same time and succeed only if
 * every side succeeds.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;

using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Models;

using Log = Foundation.Core.BusinessLayer.Logger.Log;
using LogChannels = Foundation.Core.BusinessLayer.Logger.LogChannels;

namespace BleWrapper.Core.Internals.Manager.ProgramManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// Everything here except the program-id cache is delegated to the hearing system's managers
    /// and to the four command protocols.
    /// </summary>
    internal class BleProgramManager : IBleProgramManager
    {
        /// <summary>
        /// Turns the raw id and data of an active-program characteristic into a ProgramId, both for
        /// notifications and for the initial read.
        /// </summary>
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommand;
        private readonly IBasicCommandProtocol _basicCommand;
        /// <summary>
        /// Unknown means the side has not been read yet or has disconnected since it was last read;
        /// GetProgramId and SetProgramId read and write these fields.
        /// </summary>
        private ProgramId _leftProgram = ProgramId.Unknown;
        private ProgramId _rightProgram = ProgramId.Unknown;
        /// <summary>
        /// Raised only from active-program notifications, never for the initial read or for this
        /// class's own writes.
        /// </summary>
        public event EventHandler<ProgramInfoChangedArgs> ProgramChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// A protocol argument left null is resolved from BasicLocator.CurrentBasic. Connection
        /// handlers are attached only to sides the system reports when the object is built.
        /// </summary>
        internal BleProgramManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null, IAdvancedCommandProtocol
            advancedCommandProtocol = null, IFapiCommandProtocol fapiCommand = null, IBasicCommandProtocol basicCommand = null)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommand = fapiCommand ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _basicCommand = basicCommand ?? BasicLocator.CurrentBasic.Resolve<IBasicCommandProtocol>();

            HearingSystem = hearingSystem;

            // With this subscription in place, a notification can fill the cache before
            // InitializeAsync runs, and InitializeAsync then returns at once.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }
            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        /// <summary>
        /// Side.None is rejected before any cache lookup, because GetProgramId treats every side
        /// other than Left as Right.
        /// </summary>
        public async ValueTask<ProgramId> GetCurrentProgramIdAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Queries the device only while the cached id is Unknown; after that the cached value
            // is returned.
            await InitializeAsync(cancellationToken, side);

            return GetProgramId(side);
        }

        public async Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            return receiverSide switch
            {
                ReceiverSide.Left => await WriteProgramAsync(Side.Left, programId, cancellationToken),
                ReceiverSide.Right => await WriteProgramAsync(Side.Right, programId, cancellationToken),
                ReceiverSide.Both => await WriteProgramAsync(programId, cancellationToken),
                _ => throw new InvalidReceiverSideException(receiverSide),
            };
        }

        /// <summary>
        /// Runs one write per side in HearingSystem.Sides. If there are no sides, All over the
        /// empty list gives true.
        /// </summary>
        public async Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken)
        {
            // ToList starts each task exactly once, so Result below reads the same tasks that
            // WhenAll awaited.
            var tasks = HearingSystem.Sides.Select(side => WriteProgramAsync(side, programId, cancellationToken)).ToList();
            // The per-side write rethrows DeviceDoesNotSupportOperationException, so WhenAll
            // rethrows it here instead of returning false.
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        public async ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // The configuration is read again on every call; nothing is cached in this class.
            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
            var numberOfPrograms = configuration.Programs.Count;

            Log.Message($"Number of Programs are {numberOfPrograms}.", HearingSystem.ToString(side));
            return numberOfPrograms;
        }

        /// <summary>
        /// Checks run in this order: side, Unknown id, then whether the configuration has the
        /// program. Only the last check needs a configuration read.
        /// </summary>
        public async ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }
            if (programId == ProgramId.Unknown)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            // The numeric value of the id is used as the index into Programs; the HasProgram check
            // above rejects ids the configuration does not list.
            var nameLabel = configuration.Programs[(int)programId].ProgramNameLabel;
            Log.Message($"Program Name is {nameLabel} for {programId}.", HearingSystem.ToString(side));
            return nameLabel;
        }

        public async ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }
            if (programId == ProgramId.Unknown)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            var isSelectable = configuration.Programs[(int)programId].IsSelectable;
            Log.Message($"Program is {(isSelectable ? "" : "not")} selectable for {programId}.", HearingSystem.ToString(side));
            return isSelectable;
        }

        /// <summary>
        /// Completes synchronously with the result of the FAPI support check; only FAPI can read or
        /// write custom names.
        /// </summary>
        public ValueTask<bool> AreCustomProgramNamesSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            return new ValueTask<bool>(HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side));
        }

        public async ValueTask<string> GetCustomProgramNameAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Support is checked before the id, so an unsupported side throws
            // DeviceDoesNotSupportOperationException even when the id is Unknown.
            if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                if (programId == ProgramId.Unknown)
                {
                    throw new InvalidValueException("Cannot get the information for unknown program Id.");
                }

                var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
                if (!configuration.HasProgram(programId))
                {
                    throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
                }

                // The configuration read above only validates the id; the name itself comes from
                // the FAPI command.
                return await _fapiCommand.ReadCustomProgramNameAsync(programId, side, HearingSystem, cancellationToken);
            }

            throw new DeviceDoesNotSupportOperationException();
        }

        public async ValueTask<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            return receiverSide switch
            {
                ReceiverSide.Left => await WriteCustomProgramNameAsync(programName, programId, Side.Left, cancellationToken),
                ReceiverSide.Right => await WriteCustomProgramNameAsync(programName, programId, Side.Right, cancellationToken),
                ReceiverSide.Both => await WriteCustomProgramNameAsync(programName, programId, cancellationToken),
                _ => throw new InvalidReceiverSideException(receiverSide),
            };
        }

        /// <summary>
        /// Same pattern as the both-sides program write: concurrent per-side tasks, true only if
        /// every side returns true.
        /// </summary>
        public async ValueTask<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, CancellationToken cancellationToken)
        {
            var tasks = HearingSystem.Sides.Select(side => WriteCustomProgramNameAsync(programName,programId, side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Uses the same validation as GetCustomProgramNameAsync, and any exception from it
        /// propagates to the caller unchanged.
        /// </summary>
        private async Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                if (programId == ProgramId.Unknown)
                {
                    throw new InvalidValueException("Cannot get the information for unknown program Id.");
                }

                var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
                if (!configuration.HasProgram(programId))
                {
                    throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
                }

                return await _fapiCommand.WriteCustomProgramNameAsync(programName, programId, side, HearingSystem, cancellationToken);
            }
            throw new DeviceDoesNotSupportOperationException();
        }

        private async Task<bool> WriteProgramAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            try
            {
                // If the cached id already matches, the method returns true without sending
                // anything to the device.
                if (GetProgramId(side) == programId)
                {
                    Log.Message($"Program is already {programId}.", HearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write program to {programId}.", HearingSystem.ToString(side));

                bool result;
                // Protocols are tried in a fixed order of preference: basic control, then advanced
                // control, then FAPI. The first two support checks are asynchronous and the FAPI
                // check is synchronous.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsBasicControlProtocol(side))
                {
                    result = await _basicCommand.WriteProgramAsync(programId, HearingSystem, side, cancellationToken);
                }
                else if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    result = await _advancedCommandProtocol.WriteProgramAsync(programId, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommand.WriteProgramAsync(programId, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (result)
                {
                    Log.Message($"{side} Program ID is successfully set to {programId}.", HearingSystem.ToString(side));
                    // The cache is updated without notifying, so a write made here never raises
                    // ProgramChanged. A later notification carrying the same id will not raise it
                    // either, because old and new then match.
                    SetProgramId(side, programId, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                // An unsupported side is reported to the caller as an exception, while any other
                // failure is logged and turned into false.
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, channel: LogChannels.Sat, memberName: HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Handles every active-program characteristic change sent by the hearing system's
        /// ActiveProgramInfoManager. The side comes from the event arguments.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var oldProgramId = GetProgramId(side); // get old program id to prevent fire
                var newProgramId = _activeProgramInfoProtocol.ToProgram(args.Id, args.Data);

                // An Unknown cache always counts as a change. For example, if the right side
                // disconnects while on program 2 and then reports program 2 again, the event still
                // fires. If the new id is also Unknown, SetProgramId stores it and raises nothing.
                if (oldProgramId == ProgramId.Unknown || oldProgramId != newProgramId)
                {
                    Log.Message($"Program changed from {oldProgramId} to {newProgramId}.", HearingSystem.ToString(side));
                    SetProgramId(side, newProgramId, true);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, channel: LogChannels.Sat, memberName: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Any side other than Left maps to the right field, so callers check for Side.None before
        /// calling.
        /// </summary>
        internal ProgramId GetProgramId(Side side)
        {
            if (side == Side.Left)
            {
                return _leftProgram;
            }

            return _rightProgram;
        }

        /// <summary>
        /// The field is always written first. The event is raised only when notify is true and the
        /// value is not Unknown.
        /// </summary>
        internal void SetProgramId(Side side, ProgramId value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftProgram = value;
                    break;
                case Side.Right:
                    _rightProgram = value;
                    break;
            }

            // Resets to Unknown are never reported, so subscribers do not learn about disconnects
            // through this event.
            if (value == ProgramId.Unknown)
            {
                return;
            }

            if (!notify)
            {
                return;
            }

            ProgramChanged?.Invoke(this, new ProgramInfoChangedArgs(side, value));
        }

        /// <summary>
        /// Runs the device query only when the side's cache is Unknown. If the manager cannot
        /// initialize, the call fails with BleWrapperException and the cache stays Unknown.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetProgramId(side) != ProgramId.Unknown)
            {
                return;
            }

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // Uses the same conversion as OnActiveProgramInfoChanged, so the initial value and
            // notified values can be compared directly.
            var oldProgramId = _activeProgramInfoProtocol.ToProgram(activeProgramInfo.Id, activeProgramInfo.Data);
            // The initial value is stored without notifying, so reading the current program never
            // raises ProgramChanged.
            SetProgramId(side, oldProgramId, false);
            Log.Message($"{side} Program ID is initially set to {oldProgramId}.", HearingSystem.ToString(side));
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }

        /// <summary>
        /// Only Disconnected clears the cache. The next GetCurrentProgramIdAsync call then queries
        /// the device again, and the next notification raises ProgramChanged even if the id is the
        /// same as before.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetProgramId(side, ProgramId.Unknown, false);
        }
    }
}
