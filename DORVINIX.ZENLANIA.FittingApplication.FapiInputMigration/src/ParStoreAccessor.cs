using System;
using System.Collections.Generic;
using System.Linq;
using ParStore.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Provides ParStore contract information for FAPI services based on the given service configuration.
	/// </summary>
	internal class ParStoreAccessor
	{
		private readonly Func<ParStoreClientServiceAccess> _getParStoreFittingAccess;
		private readonly ILogger _logger;
		private readonly FapiServiceConfiguration _serviceConfig;
		private IDictionary<uint, FapiClientServiceContract> _servicesById;
		private IDictionary<string, FapiClientServiceContract> _servicesByName;

		/// <summary>
		/// Initializes the FAPI service information accessor with information from ParStore.
		/// </summary>
		/// <param name="serviceConfig">The FAPI service configuration.</param>
		/// <param name="getParStoreFittingAccess">Function to get the access API for ParStore.</param>
		/// <param name="logger">The current logger instance or <c>null</c> if none (or dummy) is provided.</param>
		public ParStoreAccessor(FapiServiceConfiguration serviceConfig, Func<ParStoreClientServiceAccess> getParStoreFittingAccess, ILogger logger)
		{
			_serviceConfig = serviceConfig;
			_getParStoreFittingAccess = getParStoreFittingAccess;
			_logger = logger;
			// The constructor queries ParStore immediately, so the contract lookups below need no
			// later initialisation and construction can throw when the store is unreachable.
			InitServices();
		}

		private void InitServices()
		{
			_logger?.Log(LogLevel.Info, () => $"Querying ParStore for FAPI service config: {_serviceConfig}");
			// Only security level L0 contracts are fetched, so services defined at other levels
			// are always reported as missing.
			var serviceInfos = _getParStoreFittingAccess().GetServiceContracts(SecurityLevel.L0).ToList();

			_servicesById = new Dictionary<uint, FapiClientServiceContract>();
			_servicesByName = new Dictionary<string, FapiClientServiceContract>();

			foreach (var service in _serviceConfig.Services)
			{
				// The ID and the full version must both match, and a ParStore version string that
				// Version cannot parse throws here.
				var serviceInfo = serviceInfos.FirstOrDefault(s => s.Id == service.ServiceID && new Version(s.Version) == service.ServiceVersion);

				if (serviceInfo != null)
				{
					// If the configuration lists the same service twice, or two services share a
					// name, Add throws an ArgumentException.
					_servicesById.Add((uint) serviceInfo.Id, serviceInfo);
					_servicesByName.Add(serviceInfo.Name, serviceInfo);
					_logger?.Log(LogLevel.Info, () => $"Registered ParStore information for service \"{serviceInfo.Name}\" (ID {serviceInfo.Id}, version {serviceInfo.Version}).");
				}
				else
				{
					// An unmatched service is skipped, not treated as an error, so later lookups
					// for it return null.
					_logger?.Log(LogLevel.Warning, () => $"ParStore did not provide information for service {service}. This service will be ignored. Note: FapiInputMigration only considers L0 services!");
				}
			}

			_logger?.Log(LogLevel.Info, () => $"Retrieved ParStore information for {_servicesById.Count} services.");
		}

		/// <summary>
		/// Returns information about a FAPI service based on the service ID.
		/// </summary>
		public FapiClientServiceContract GetServiceInfo(uint serviceID)
		{
			// Callers must handle a null result for services that were skipped during
			// initialisation.
			if (_servicesById.ContainsKey(serviceID))
			{
				return _servicesById[serviceID];
			}
			else
			{
				_logger?.Log(LogLevel.Warning, () => $"No information available for service ID {serviceID}. Returning null.");

				return null;
			}
		}

		/// <summary>
		/// Returns information about a FAPI service based on the service name.
		/// </summary>
		public FapiClientServiceContract GetServiceInfo(string serviceName)
		{
			if (_servicesByName.ContainsKey(serviceName))
			{
				return _servicesByName[serviceName];
			}
			else
			{
				_logger?.Log(LogLevel.Warning, () => $"No information available for service name \"{serviceName}\". Returning null.");

				return null;
			}
		}
	}
}
