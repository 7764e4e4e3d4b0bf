/*
 * Starts and stops fit packet readout as the hearing aid connection changes, and forwards each
 * readout result to feature tracking as JSON. The constructor subscribes to connection state
 * changes and to both readout events, and keeps no reference to the connection state provider. A
 * Connected state starts readout for every side of the current BLE hearing system; any other state
 * stops it. Both event handlers serialize the mapped event args with Newtonsoft.Json and record
 * them under the WearingTime context.
 */
using System.Linq;

using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Abstractions;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;

using Newtonsoft.Json;

using DRALADEX.Core.Helpers;

using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.FitPacketTracking
{
	public class FitPacketTrackingService
	{
		private readonly IBleHearingSystemProvider _hearingSystemProvider;
		private readonly IFitPacketReadoutService _fitPacketReadoutService;
		private readonly IFeatureTrackingService _featureTrackingService;

		/// <summary>
		/// Read from the provider on each access, so it reflects the current system rather than one
		/// captured at construction.
		/// </summary>
		private IHearingSystem? BleHearingSystem => _hearingSystemProvider.BleHearingSystem;

		public FitPacketTrackingService(IConnectionStateProvider connectionStateProvider,
										IBleHearingSystemProvider hearingSystemProvider,
										IFitPacketReadoutService fitPacketReadoutService,
										IFeatureTrackingService featureTrackingService)
		{
			_hearingSystemProvider = hearingSystemProvider;
			_fitPacketReadoutService = fitPacketReadoutService;
			_featureTrackingService = featureTrackingService;

			connectionStateProvider.ConnectionStateChanged += ConnectionStateChanged;

			fitPacketReadoutService.NewFitMinute += FitPacketReadoutNewFitMinute;
			fitPacketReadoutService.NewFitPacket += FitPacketReadoutNewFitPacket;
		}

		/// <summary>
		/// Track the complete fitpackets including all available metadata
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private async void FitPacketReadoutNewFitPacket(object? sender, FitPacketEventArgs args)
		{
			// Full packets including metadata are stored under the key FitMinutes, while the
			// per-minute handler uses FitMinute.
			var completeFitpackets = JsonConvert.SerializeObject(args.Map());
			var dataTrackingEvent = new DataTrackingEvent("NewFitPacket")
			{
				{ "FitMinutes", completeFitpackets }
			};
			await _featureTrackingService.TrackEvent(DataTrackingContext.WearingTime, dataTrackingEvent);
		}

		/// <summary>
		/// Track the complete fitminute without the metadata
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private async void FitPacketReadoutNewFitMinute(object? sender, FitPacketEventArgs args)
		{
			// Only the first entry of FitPackets is checked; if its package list is empty, nothing
			// is tracked.
			if (!args.FitPackets.First().FitPackages.Any())
				return;

			var completeFitpackets = JsonConvert.SerializeObject(args.MapFitMinute());
			var dataTrackingEvent = new DataTrackingEvent("NewFitMinute")
			{
				{ "FitMinute", completeFitpackets }
			};
			await _featureTrackingService.TrackEvent(DataTrackingContext.WearingTime, dataTrackingEvent);
		}

		private void ConnectionStateChanged(object? sender, ConnectionStateEventArgs e)
		{
			// When the state is Connected but no BLE hearing system is present, neither Start nor
			// Stop is called.
			if (e.ConnectionState != ConnectionState.Connected)
				_fitPacketReadoutService.Stop();
			else if (BleHearingSystem != null)
				_fitPacketReadoutService.Start(BleHearingSystem.Sides.ToList());
		}
	}
}
