/*
 * Declares typed configuration keys. The two DeviceInteraction keys default to their type's
 * default value, so an unset LatestFitPacketOperationTime reads 0 and an unset
 * LatestFitPacketReceived reads DateTime.MinValue. IsWellbeingActive uses the separate Wellbeing
 * scope and defaults to false.
 */
using Component.Contracts.Models;
using System;

namespace Component.DeviceInteraction
{
	public static class ConfigurationKeys
	{
		public const string ServiceName = "DeviceInteraction";
		private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
		{
			return new ConfigurationKey<T>(ServiceName, configName, default(T));
		}

		public static readonly ConfigurationKey<int> LatestFitPacketOperationTime =
			CreateConfigurationKey<int>(nameof(LatestFitPacketOperationTime));

		public static readonly ConfigurationKey<DateTime> LatestFitPacketReceived =
			CreateConfigurationKey<DateTime>(nameof(LatestFitPacketReceived));

		public static readonly ConfigurationKey<bool> IsWellbeingActive = new ConfigurationKey<bool>("Wellbeing", nameof(IsWellbeingActive), false);
	}
}
