/*
 * Query surface returning product configuration contracts, with overloads taking nothing, a
 * SecurityLevel, or the path of an export XML file.
 */
using System.Collections.Generic;

namespace ParStore.Contracts
{
	public interface ParStoreETemplateAccess
	{
		IEnumerable<ProductConfigurationServiceContract> GetServiceContracts();

		IEnumerable<ProductConfigurationServiceContract> GetServiceContracts(SecurityLevel securityLevel);

		IEnumerable<ProductConfigurationServiceContract> GetServiceContracts(string parStoreXmlPath);
	}
}
