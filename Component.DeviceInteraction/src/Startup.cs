/*
 * Registers the device-interaction services as container singletons and then activates them.
 * ConfigureServices must run on the IServiceCollection before Configure is called on the provider
 * built from it.
 */
using System;
using System.Collections.Concurrent;
using Component.Contracts;
using Component.DeviceInteraction.Models;
using Component.DeviceInteraction.Services;
using Component.DeviceInteraction.Utils;
using Component.DeviceInteraction.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DeviceInteraction
{
	public static class Startup
	{
		public static void ConfigureServices(IServiceCollection services)
		{
			services.AddSingleton<IOperationTimeFetcher, OperationTimeFetcher>();
			services.AddSingleton<IFitbitFetchTimer, FitbitFetchTimer>();
			services.AddSingleton<IFitbitPacketDataFetcher, FitbitPacketDataFetcher>();
			services.AddSingleton<IFitbitPacketOffsetSetter, FitbitPacketOffsetSetter>();
			services.AddSingleton<IFitbitPacketPersistence, FitbitPacketPersistence>();
			services.AddSingleton<IFitbitDataService, FitbitDataService>();
			services.AddSingleton<IDeviceConnectionService, DeviceConnectionService>();
			services.AddSingleton<HiConnectionViewModel>();
			services.AddSingleton<DeviceInteractionDebugViewModel>();
			// The factory makes one queue instance that every consumer of
			// ConcurrentQueue<FitbitPacketFetchRequest> shares.
			services.AddSingleton(s => new ConcurrentQueue<FitbitPacketFetchRequest>());

			services.AddHearingSystemFeatures();
		}

		public static void Configure(IServiceProvider serviceProvider)
		{
			// The result is discarded on purpose: resolving the service forces the singleton to be
			// created now rather than on its first use.
			serviceProvider.GetService<IFitbitDataService>();

			serviceProvider.UseHearingSystemFeatures();
		}
	}
}
