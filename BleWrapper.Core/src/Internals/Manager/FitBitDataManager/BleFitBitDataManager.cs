/*
 * Keeps the latest fit bit data sets for each side of the hearing system and raises
 * NewFitBitDataAvailable when fresh data has been read. StartFitBitDataUpdatesAsync initialises
 * the active-program-info manager for a side, reads the data at once if the current active program
 * info reports it as available, and then marks that side as started. After that, each
 * ActiveProgramInfoChanged notification that reports new data for a started side triggers another
 * read through the fit bit data reader. A disconnect clears the side's cached data without any
 * notification, so the next start initialises again.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Manager.FitBitDataManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleFitBitDataManager : IBleFitBitDataManager
    {
        private readonly IFitBitDataReader _fitBitDataReader;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        /// <summary>
        /// Null means no data has been read since construction or the last disconnect;
        /// InitializeAsync uses this to decide whether initialisation is needed.
        /// </summary>
        private List<FitBitData> _fitBitDataLeft;
        private List<FitBitData> _fitBitDataRight;
        /// <summary>
        /// Gate for OnActiveProgramInfoChanged: change notifications for a side are ignored until
        /// its start has completed. Disconnects do not reset these flags.
        /// </summary>
        private bool _fitBitStartedLeft;
        private bool _fitBitStartedRight;

        private IBleHearingSystemInternal HearingSystem { get; }

        public event EventHandler<FitBitDataChangedArgs> NewFitBitDataAvailable;

        internal BleFitBitDataManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null, IFitBitDataReader fitBitDataReader = null)
        {
            _fitBitDataReader = fitBitDataReader ?? BasicLocator.CurrentBasic.Resolve<IFitBitDataReader>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            HearingSystem = hearingSystem;
            // Connection handlers are attached only for sides the hearing system has, so a
            // one-sided system never listens on the missing side.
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

        public async Task StartFitBitDataUpdatesAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (side == Side.None)
                {
                    throw new InvalidSideException(side);
                }

                // Throws BleWrapperException when initialisation fails; that exception is not
                // caught below and reaches the caller.
                await InitializeAsync(cancellationToken, side);

                CharacteristicEventArgs eventArgsActiveProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
                // The current program info is checked right away because a change notification for
                // data that is already present has happened before this subscription became
                // active.
                if (_activeProgramInfoProtocol.ToNewFitBitDataDataAvailable(eventArgsActiveProgramInfo.Id, eventArgsActiveProgramInfo.Data))
                {
                    Log.Message("There is already fit bit data available.", HearingSystem.ToString(side));
                    await UpdateFitBitData(side, cancellationToken, true);
                }
                else
                {
                    Log.Message("Currently there is no fit bit data available.", HearingSystem.ToString(side));
                }

                // Not reached when the active-program-info version is unsupported, so the side
                // then stays unstarted and later changes are ignored.
                SetFitBitStarted(side, true);
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException e)
            {
                Log.Exception(e, null, default(LogChannels), HearingSystem.ToString(side));
            }
        }

        public async ValueTask<bool> IsFitBitDataFeatureSupported(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            return await HearingSystem.ProtocolsManagerInternal.SupportsFitBitProtocol(side);
        }

        private async Task UpdateFitBitData(Side side, CancellationToken cancellationToken, bool notify)
        {
            var data = await _fitBitDataReader.GetFitBitDataAsync(HearingSystem, side, cancellationToken);
            SetFitBitData(side, data, notify);
        }

        /// <summary>
        /// An async void event handler, so every exception has to be handled here; an unsupported
        /// version is ignored without logging, and anything else is logged.
        /// </summary>
        private async void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                if (_activeProgramInfoProtocol.ToNewFitBitDataDataAvailable(args.Id, args.Data) && GetFitBitStarted(side))
                {
                    Log.Message("New FitBitData available.", HearingSystem.ToString(side));
                    // The default token means this read is limited only by the reader's own
                    // timeout.
                    await UpdateFitBitData(side, default, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception e)
            {
                Log.Exception(e, null, default(LogChannels), HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Any side other than Left, None included, reads the right side's value.
        /// </summary>
        internal List<FitBitData> GetFitBitData(Side side)
        {
            if (side == Side.Left)
            {
                return _fitBitDataLeft;
            }

            return _fitBitDataRight;
        }

        /// <summary>
        /// For a side other than Left or Right nothing is stored, but a non-null value is still
        /// logged and can still be announced.
        /// </summary>
        internal void SetFitBitData(Side side, List<FitBitData> value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _fitBitDataLeft = value;
                    break;
                case Side.Right:
                    _fitBitDataRight = value;
                    break;
            }

            // Only event notify with new fitbit data.
            if (value == null)
            {
                return;
            }

            Log.Message($"{side} Fit bit data is set to {ToString(value)}.", HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            NewFitBitDataAvailable?.Invoke(this, new FitBitDataChangedArgs(side, value));
        }

        internal bool GetFitBitStarted(Side side)
        {
            if (side == Side.Left)
            {
                return _fitBitStartedLeft;
            }

            return _fitBitStartedRight;
        }

        internal void SetFitBitStarted(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _fitBitStartedLeft = value;
                    break;
                case Side.Right:
                    _fitBitStartedRight = value;
                    break;
            }
        }

        private string ToString(IList<FitBitData> fitBitDataSets)
        {
            var builder = new System.Text.StringBuilder();
            foreach (var fitBitData in fitBitDataSets)
            {
                builder.AppendLine(fitBitData.ToString());
            }

            return builder.ToString();
        }

        /// <summary>
        /// Initialisation is skipped once a side has cached data, so repeated starts do not
        /// initialise the manager again.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetFitBitData(side) != null)
            {
                return;
            }

            var success = await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken);
            if (success == false)
            {
                throw new BleWrapperException("Cannot initialize values.");
            }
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
        /// Only Disconnected matters; clearing with notify false raises no event, because
        /// SetFitBitData returns early on null.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetFitBitData(side, null, false);
        }
    }
}
