/*
 * Answers device-information queries for one side of a hearing system. Each query reads the
 * Configuration object of that side's hearing aid and wraps the value in an already-completed
 * ValueTask, so nothing is actually awaited. When a side has no configuration yet, each query
 * falls back to a placeholder value instead of throwing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.Internal.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace Acoustic.Core.Internal.Manager.DeviceInformationManager
{
    internal class ArcDeviceInformationManager : IArcDeviceInformationManager
    {
        #region Constructor

        public ArcDeviceInformationManager(IArcHearingSystemInternal hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        #endregion

        #region Properties

        internal IArcHearingSystemInternal HearingSystem { get; }

        #endregion

        #region IArcDeviceInformationManager Members

        /// <inheritdoc cref="IArcDeviceInformationManager.GetFirmwareVersionAsync" />
        public ValueTask<Version> GetFirmwareVersionAsync(Configuration.Side side, CancellationToken cancellationToken = new CancellationToken())
        {
            // GetHearingAid(side) is dereferenced directly; only a null Configuration is handled
            // below, not a missing hearing aid.
            var configuration = this.HearingSystem.GetHearingAid(side).Configuration;

            if (configuration is null)
            {
                // With no configuration the caller gets Version 0.0 from the parameterless
                // constructor plus this warning, so a zero version means "not known" rather than a
                // real firmware value.
                Log.Warning("Configuration is not known.");
                return new ValueTask<Version>(new Version());
            }

            return new ValueTask<Version>(configuration.FirmwareVersion);
        }

        /// <inheritdoc cref="IArcDeviceInformationManager.GetPlatformAsync" />
        public ValueTask<Configuration.Platform> GetPlatformAsync(Configuration.Side side, CancellationToken cancellationToken = new CancellationToken())
        {
            var configuration = this.HearingSystem.GetHearingAid(side).Configuration;

            if (configuration is null)
            {
                // Unlike the firmware query, this fallback is silent and Unknown is the only
                // signal; the device-type query below behaves the same way.
                return new ValueTask<Configuration.Platform>(Configuration.Platform.Unknown);
            }

            return new ValueTask<Configuration.Platform>(configuration.Platform);
        }

        /// <inheritdoc cref="IArcDeviceInformationManager.GetDeviceTypeAsync" />
        public ValueTask<Configuration.DeviceType> GetDeviceTypeAsync(Configuration.Side side, CancellationToken cancellationToken = new CancellationToken())
        {
            var configuration = this.HearingSystem.GetHearingAid(side).Configuration;

            if (configuration is null)
            {
                return new ValueTask<Configuration.DeviceType>(Configuration.DeviceType.Unknown);
            }

            return new ValueTask<Configuration.DeviceType>(configuration.DeviceType);
        }

        #endregion
    }
}
