/*
 * Registers the readout data-logging services with the dependency-injection container, all as
 * transient, so every resolution builds a new instance. Because the telemetry service subscribes
 * to hearing-system changes in its constructor, each instance resolved adds its own handler.
 */
using Component.HaDataProvider.Abstractions;
using Component.HaDataProvider.DataLoggingReadout;
using Microsoft.Extensions.DependencyInjection;
using DRALADEX.Core.ReadOutDataLogging.Abstractions;
using DRALADEX.Core.ReadOutDataLogging.Services;

namespace DRALADEX.Core.ReadOutDataLogging
{
    public static class Startup
    {
        /// <summary>
        /// Returns the same collection so registrations can be chained.
        /// </summary>
        public static IServiceCollection AddReadOutDataLogging(this IServiceCollection services)
        {
            services.AddTransient<IDataLoggingTelemetryService, DataLoggingTelemetryService>();
            services.AddTransient<IRemoteTelemetryService, RemoteTelemetryService>();
            services.AddTransient<ITelemetryMetaDataFactory, TelemetryMetaDataFactory>();
            services.AddTransient<IDataLoggingGuardrailFacade, DataLoggingGuardrailFacade>();

            services.AddTransient<IDataLoggingExtension, DataLoggingExtension>();
            services.AddTransient<IReadoutDataLoggingApiCallService, ReadoutDataLoggingApiCallService>();

            return services;
        }
    }
}
