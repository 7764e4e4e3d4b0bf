/*
 * Manages the programming connection for each side of a hearing system. Each public call gets that
 * side's connection through GetProgrammingConnection, which creates a ProgrammingConnection the
 * first time and caches it in one of two fields, then hands opening, closing, status checks or
 * writes to it. Start and stop also set the side's BleDevice ProgrammingServiceStarted flag before
 * handing off. Failures are logged; a listed set of domain exceptions is rethrown to the caller,
 * and any other exception becomes a false result. SetProgrammingConnection replaces the cached
 * connection for a side, so later calls use the supplied instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.ProgrammingServiceManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleProgrammingServiceManager : IBleProgrammingServiceManager
    {
        /// <summary>
        /// Cached connections, one per side. Each is null until it is first requested or set, and
        /// after that the same instance is reused for that side.
        /// </summary>
        private IProgrammingConnection _programmingConnectionLeft;
        private IProgrammingConnection _programmingConnectionRight;

        internal IBleHearingSystemInternal HearingSystem { get; }

        public BleProgrammingServiceManager(IBleHearingSystemInternal hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        public bool IsProgrammingServiceSupported(Side side)
        {
            // Support is only checked when the side's hearing aid is ReadyForUse. Any other state
            // throws PeripheralNotConnectedException, which this method does not catch.
            if (HearingSystem.GetHearingAidInternal(side).ConnectionState != ConnectionState.ReadyForUse)
            {
                throw new PeripheralNotConnectedException();
            }

            var programmingServiceSupported = HearingSystem.ProtocolsManagerInternal.SupportsProgrammingService(side);

            Log.Message($"Programming Service is {(programmingServiceSupported ? "" : "not")} supported.", HearingSystem.ToString(side));

            return programmingServiceSupported;
        }

        public bool IsProgrammingServiceActive(Side side)
        {
            // If the side has no connection yet, this creates one, so on a fresh manager it
            // reports the ConnectionActive value of a newly built connection.
            var programmingServiceIsActive = GetProgrammingConnection(side).ConnectionActive;

            Log.Message($"Programming Service is {(programmingServiceIsActive ? "" : "not")} active.", HearingSystem.ToString(side));

            return programmingServiceIsActive;
        }

        public async Task<bool> StartProgrammingServiceAsync(Side side, EventHandler<CharacteristicEventArgs> programmingResponseHandler, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Starting Programming Service.", HearingSystem.ToString(side));

                // The flag is set before the open attempt and is left set if opening throws or
                // returns false.
                HearingSystem.GetHearingAidInternal(side).BleDevice.ProgrammingServiceStarted = true;

                return await GetProgrammingConnection(side).OpenConnectionAsync(programmingResponseHandler, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.All, HearingSystem.ToString(side));
                // These four exception types reach the caller after logging. Any other exception,
                // including one from cancellation, is swallowed and reported as false.
                switch (ex)
                {
                    case PeripheralNotConnectedException _:
                    case ProgrammingNotSupportedException _:
                    case ProgrammingAlreadyActiveException _:
                    case AlreadyInProgrammingModeWithAnotherClientException _:
                        throw;
                    default:
                        return false;
                }
            }
        }

        public async Task<bool> StopProgrammingServiceAsync (Side side, EventHandler<CharacteristicEventArgs> programmingResponseHandler, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Stopping Programming Service.", HearingSystem.ToString(side));


                // The flag is cleared before the close attempt, whatever the close then returns or
                // throws.
                HearingSystem.GetHearingAidInternal(side).BleDevice.ProgrammingServiceStarted = false;

                return await GetProgrammingConnection(side).CloseConnectionAsync(programmingResponseHandler, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.All, HearingSystem.ToString(side));
                // Here the rethrown set differs from the start path: it includes the errors for
                // stopping another client's session and for stopping when programming is not
                // active. Everything else becomes false.
                switch (ex)
                {
                    case NotAllowedToStopAnotherProgrammingSessionException _:
                    case PeripheralNotConnectedException _:
                    case ProgrammingNotSupportedException _:
                    case ProgrammingNotActiveException _:
                        throw;
                    default:
                        return false;
                }
            }
        }

        public async Task<bool> WriteProgrammingDataAsync (Side side, byte[] data, CancellationToken cancellationToken)
        {
            try
            {
                // Only ProgrammingNotActiveException escapes this method; every other failure is
                // logged and returns false.
                return await GetProgrammingConnection(side).SendRequest(data, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.All, HearingSystem.ToString(side));
                switch (ex)
                {
                    case ProgrammingNotActiveException _:
                        throw;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Builds each side's connection lazily on first use. Side values other than Left and Right
        /// throw InvalidSideException.
        /// </summary>
        IProgrammingConnection GetProgrammingConnection(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return _programmingConnectionLeft ?? (_programmingConnectionLeft = new ProgrammingConnection(HearingSystem, Side.Left));
                case Side.Right:
                    return _programmingConnectionRight ?? (_programmingConnectionRight = new ProgrammingConnection(HearingSystem, Side.Right));
                default:
                    throw new InvalidSideException(side);
            }
        }

        /// <summary>
        /// Sides other than Left and Right are silently ignored. Setting null makes the next
        /// GetProgrammingConnection call build a new ProgrammingConnection for that side.
        /// </summary>
        internal void SetProgrammingConnection(Side side, IProgrammingConnection value)
        {
            switch (side)
            {
                case Side.Left:
                    _programmingConnectionLeft = value;
                    break;
                case Side.Right:
                    _programmingConnectionRight = value;
                    break;
            }
        }
    }
}
