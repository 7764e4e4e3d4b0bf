/*
 * Query surface for client service contracts, with overloads taking nothing, a SecurityLevel, a
 * service id with a version string, or an export file path.
 */
using System.Collections.Generic;

namespace ParStore.Contracts
{
	public interface ParStoreClientServiceAccess
	{
		IEnumerable<FapiClientServiceContract> GetServiceContracts();

		IEnumerable<FapiClientServiceContract> GetServiceContracts(SecurityLevel securityLevel);

		FapiClientServiceContract GetServiceContract(int serviceId, string serviceVersion);

		IEnumerable<FapiClientServiceContract> GetServiceContracts(string parStoreXmlPath);
	}
}
