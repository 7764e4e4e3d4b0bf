/*
 * Wraps one hearing aid's active program information characteristic, so callers can read it and
 * start or stop notifications with a single handler. While notifications are on, the class
 * subscribes again by itself whenever the aid becomes ready for use. The _wasSubscribed flag links
 * the public start and stop calls with the connection event handler. Each change reaches the
 * caller as the aid's ActiveProgramInformation object, not as the raw characteristic event.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using BleWrapper.Core.Internals.GattServices;
using Foundation.Core.BusinessLayer.Logger;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;
using HiService = BleWrapper.Core.Internals.GattServices.HiService;
using System.Threading;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    [Obsolete("We abstracted Active Program Info into dedicated manager (AudioShoe, IntelliZoom, MicrophoneMute, Program, Sound Balance, Standby, TeleCoil, Tinnitus, Volume). You can find all of them in Use BleWrapper.Core.Manager.UserControlManager")]
    public class ActiveProgramInformationManager
    {
        /// <summary>
        /// Holds one stored callback; a second StartNotification call replaces it.
        /// </summary>
        private EventHandler<ActiveProgramInformation> _onActiveProgramInfoChange;
        /// <summary>
        /// Set only after the subscribe call completes and cleared before unsubscribing, so a
        /// reconnect restores notifications only while the caller still wants them.
        /// </summary>
        private bool _wasSubscribed;

        protected internal IBleHearingAid BleHearingAid { get; }

        protected internal ActiveProgramInformationManager(IBleHearingAid hearingAid)
        {
            BleHearingAid = hearingAid;
            // The handler stays attached for the lifetime of the aid; nothing in this class
            // detaches it.
            BleHearingAid.ConnectionStateChanged += OnConnectionStateChanged;
        }

        /// <summary>
        /// This is an async void event handler, so exceptions must be caught here because nothing
        /// awaits it.
        /// </summary>
        private async void OnConnectionStateChanged(object sender, ConnectionState e)
        {
            if (e != ConnectionState.ReadyForUse)
            {
                return;
            }

            if (!_wasSubscribed)
            {
                return;
            }

            try
            {
                await ((IBleHearingAidInternal)BleHearingAid).SubscribeAsync(HiService.ActiveProgramInfo.Characteristic, OnActiveProgramInfoChange, CancellationToken.None);
            }
            catch (Exception e1)
            {
                Log.Exception(e1);
            }
        }

        /// <summary>
        /// Read the current Active Program Info
        /// </summary>
        /// <returns>JobTask</returns>
        public async Task UpdateActiveProgramInfo()
        {
            // The read value is not returned; this method only triggers the read.
            await ((IBleHearingAidInternal)BleHearingAid).ReadAsync(HiService.ActiveProgramInfo.Characteristic, CancellationToken.None);
        }

        /// <summary>
        /// Start the notification for GPI changes
        /// </summary>
        /// <param name="onActiveProgramInfoChange">Function that gets called when a new GPI is available</param>
        /// <returns>JobTask</returns>
        public async Task StartNotification(EventHandler<ActiveProgramInformation> onActiveProgramInfoChange)
        {
            _onActiveProgramInfoChange = onActiveProgramInfoChange;
            await ((IBleHearingAidInternal)BleHearingAid).SubscribeAsync(HiService.ActiveProgramInfo.Characteristic, OnActiveProgramInfoChange, CancellationToken.None);
            _wasSubscribed = true;
        }

        /// <summary>
        /// Stop the notifications for GPI changes
        /// </summary>
        /// <returns>JobTask</returns>
        public async Task StopNotification()
        {
            _wasSubscribed = false;
            await ((IBleHearingAidInternal)BleHearingAid).UnsubscribeAsync(HiService.ActiveProgramInfo.Characteristic, OnActiveProgramInfoChange, CancellationToken.None);
        }

        /// <summary>
        /// Ignores the event arguments and passes the aid's ActiveProgramInformation to the
        /// caller's handler, logging any exception that the handler throws.
        /// </summary>
        private void OnActiveProgramInfoChange(object sender, CharacteristicEventArgs args)
        {
            try
            {
                _onActiveProgramInfoChange.Invoke(this, BleHearingAid.ActiveProgramInformation);
            }
            catch (Exception e)
            {
                Log.Error(e.Message, "");
            }
        }
    }
}
