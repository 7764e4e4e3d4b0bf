/*
 * Tracks each side's active program info characteristic for a hearing system. InitializeAsync runs
 * under a semaphore; it subscribes to notifications once per side and reads the value when nothing
 * is cached, storing it and raising ActiveProgramInfoChanged. Later notifications update the cache
 * and raise the same event. The connection handlers clear the cache and subscription flag on
 * disconnect, and rerun InitializeAsync once a previously subscribed side is ready for use.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.ActiveProgramInfoManager
{
    using HiService = BleWrapper.Core.Internals.GattServices.HiService;
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class ActiveProgramInfoManager : IActiveProgramInfoManager
    {
        private readonly IBleHearingSystemInternal _hearingSystem;
        private readonly IBleTrackHelper _bleTrackHelper;

        /// <summary>
        /// Last value per side. It is null until read or notified and is reset to null on
        /// disconnect, which forces GetActiveProgramInfoAsync to read again.
        /// </summary>
        private CharacteristicEventArgs _activeProgramInfoLeft;
        private CharacteristicEventArgs _activeProgramInfoRight;
        /// <summary>
        /// Whether a notification subscription is active for the side. StartUpdates sets it, and a
        /// disconnect clears it.
        /// </summary>
        private bool _isSubscribedLeft = false;
        private bool _isSubscribedRight = false;

        /// <summary>
        /// Being static, the semaphore is shared by every instance, so initialization of any side
        /// of any hearing system runs one at a time.
        /// </summary>
        private static SemaphoreSlim ActiveProgramInfoSemaphore { get; } = new SemaphoreSlim(1, 1);


        public event EventHandler<CharacteristicEventArgs> ActiveProgramInfoChanged;

        internal ActiveProgramInfoManager(IBleHearingSystemInternal hearingSystem, IBleTrackHelper? bleTrackHelper = null)
        {
            _hearingSystem = hearingSystem;
            _bleTrackHelper = bleTrackHelper ?? BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();

            // Connection handlers are attached only for the sides present at construction.
            if (_hearingSystem.HasLeft())
            {
                _hearingSystem.Left.ConnectionStateChanged += OnLeftConnectionStateChanged;
            }

            if (_hearingSystem.HasRight())
            {
                _hearingSystem.Right.ConnectionStateChanged += OnRightConnectionStateChanged;
            }
        }

        /// <summary>
        /// Records that a side was subscribed before a disconnect. The handlers only ever set it to
        /// true, so after one subscribed session every later ReadyForUse for that side starts a new
        /// InitializeAsync.
        /// </summary>
        public bool _wasSubscribedLeft { get; internal set; } = false;
        public bool _wasSubscribedRight { get; internal set; } = false;

        public async Task<bool> InitializeAsync(object caller, Side side, CancellationToken cancellationToken)
        {
            // The wait sits outside the try, so a cancelled wait never releases a slot it did not
            // take.
            await ActiveProgramInfoSemaphore.WaitAsync(cancellationToken);
            try
            {
                // Subscription is attempted only when the side is not subscribed. A failure is
                // tracked without awaiting and returns false. An exception thrown while
                // subscribing propagates to the caller after the semaphore is released.
                if (!IsSubscribed(side))
                {
                    if (!(await StartUpdates(side, cancellationToken)))
                    {
                        _bleTrackHelper.TrackActiveProgramInfoError(_hearingSystem.GetHearingAidInternal(side).BleDevice, "Could not start updates.", cancellationToken).AsFireAndForget();
                        return false;
                    }
                }

                try
                {
                    // Read errors, including null or empty data, are logged and tracked, then
                    // returned as false instead of propagating.
                    await GetActiveProgramInfoAsync(caller, side, cancellationToken);
                }
                catch (Exception activeProgramInfoException)
                {
                    Log.Exception(activeProgramInfoException, null, LogChannels.Info, "");
                    _bleTrackHelper.TrackActiveProgramInfoError(_hearingSystem.GetHearingAidInternal(side).BleDevice, activeProgramInfoException.Message, cancellationToken).AsFireAndForget();
                    return false;
                }

                return true;
            }
            finally
            {
                ActiveProgramInfoSemaphore.Release();
            }
        }

        private void OnLeftConnectionStateChanged(object sender, ConnectionState e)
        {
            // Clearing the subscribed flag on disconnect makes the next InitializeAsync subscribe
            // again, and the earlier state is kept in _wasSubscribedLeft.
            if (e == ConnectionState.Disconnected)
            {
                SetActiveProgramInfo(Side.Left, null);
                _wasSubscribedLeft = _wasSubscribedLeft || IsSubscribed(Side.Left);
                SetIsSubscribed(Side.Left, false);
            }
            if (e == ConnectionState.ReadyForUse && _wasSubscribedLeft)
            {
                // Reinitialization runs without awaiting and without cancellation, and its result
                // is not observed here.
                InitializeAsync(this, Side.Left, CancellationToken.None).AsFireAndForget();
            }
        }

        private void OnRightConnectionStateChanged(object sender, ConnectionState e)
        {
            // Same steps as the left handler, applied to the right side.
            if (e == ConnectionState.Disconnected)
            {
                SetActiveProgramInfo(Side.Right, null);
                _wasSubscribedRight = _wasSubscribedRight || IsSubscribed((Side.Right));
                SetIsSubscribed(Side.Right, false);
            }
            if (e == ConnectionState.ReadyForUse && _wasSubscribedRight)
            {
                InitializeAsync(this, Side.Right, CancellationToken.None).AsFireAndForget();
            }
        }

        private async Task<bool> StartUpdates(Side side, CancellationToken cancellationToken)
        {
            var hearingAid = _hearingSystem.GetHearingAidInternal(side);

            Log.Message("Starting active program info updates.", hearingAid.ToString(), LogChannels.Info);

            // A failed SubscribeAsync leaves the flag unset, so a later InitializeAsync tries
            // again.
            if (!await hearingAid.SubscribeAsync(HiService.ActiveProgramInfo.Characteristic, OnActiveProgramInfoReceived, cancellationToken, nameof(StartUpdates)))
            {
                return false;
            }

            SetIsSubscribed(side, true);

            return true;
        }

        /// <summary>
        /// In the notification callback, null or empty data throws and is caught and logged, so the
        /// cache and listeners receive only non-empty values. The event is raised with this manager
        /// as sender.
        /// </summary>
        private void OnActiveProgramInfoReceived(object sender, CharacteristicEventArgs args)
        {
            try
            {
                if (args.Data == null)
                {
                    throw new ArgumentException("Invalid Data: null");
                }

                if (args.Data.Length == 0)
                {
                    throw new ArgumentException("Invalid Length: 0");
                }

                SetActiveProgramInfo(args.Side, args);

                ActiveProgramInfoChanged?.Invoke(this, args);
            }
            catch (Exception x)
            {
                Log.Exception(x, null, LogChannels.Info, _hearingSystem.ToString(args.Side));
            }
        }

        private async Task GetActiveProgramInfoAsync(object caller, Side side, CancellationToken cancellationToken)
        {
            // A cached value with an active subscription is kept current by notifications, so no
            // read is done. After a disconnect the cache is null and a fresh read follows.
            if (GetActiveProgramInfo(side) != null
                && IsSubscribed(side))
            {
                return;
            }

            var hearingAid = _hearingSystem.GetHearingAidInternal(side);

            var args = await hearingAid.ReadAsync(HiService.ActiveProgramInfo.Characteristic, cancellationToken, nameof(GetActiveProgramInfoAsync));

            if (args.Data == null)
            {
                throw new ArgumentException("Invalid Data: null");
            }

            if (args.Data.Length == 0)
            {
                throw new ArgumentException("Invalid Length: 0");
            }

            SetActiveProgramInfo(side, args);

            // Unlike notifications, this raise uses the caller as sender. Handlers run
            // synchronously before this method returns.
            ActiveProgramInfoChanged?.Invoke(caller, args);
        }

        public CharacteristicEventArgs GetActiveProgramInfo(Side side)
        {
            // Any side other than Left reads the right-side value.
            return side == Side.Left
                ? _activeProgramInfoLeft
                : _activeProgramInfoRight;
        }

        /// <summary>
        /// Null clears the side without logging. Otherwise the data is logged as dash-separated
        /// hex, so bytes 0x01 and 0x2A appear as 01-2A.
        /// </summary>
        internal void SetActiveProgramInfo(Side side, CharacteristicEventArgs? value)
        {
            switch (side)
            {
                case Side.Left:
                    _activeProgramInfoLeft = value;
                    break;

                case Side.Right:
                    _activeProgramInfoRight = value;
                    break;
            }

            if (value == null)
            {
                return;
            }

            Log.Message($"Active Program Info is set to {BitConverter.ToString(value.Data)}.", _hearingSystem.ToString(side), LogChannels.Info);
        }

        internal bool IsSubscribed(Side side)
        {
            return side == Side.Left
                ? _isSubscribedLeft
                : _isSubscribedRight;
        }

        internal void SetIsSubscribed(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _isSubscribedLeft = value;
                    break;

                case Side.Right:
                    _isSubscribedRight = value;
                    break;
            }

            // Only a true value is logged.
            if (value)
            {
                Log.Message("Active Program Info Manager is subscribed", _hearingSystem.ToString(side), LogChannels.Info);
            }
        }
    }
}
