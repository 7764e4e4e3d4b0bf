/*
 * Serves ETemplate with product configuration service contracts, building a new Repository on each
 * call from either its default source or a given XML path.
 */
using System.Collections.Generic;
using System.Linq;
using ParStore.Contracts;

namespace ParStore.Interface
{
    public class ETemplateInterface : ParStoreETemplateAccess
    {
        #region ParStoreETemplateAccess
        public IEnumerable<ProductConfigurationServiceContract> GetServiceContracts()
        {
            var repository = new Repository();

            return repository.GetFapiProductConfigurationServiceContracts();
        }

        public IEnumerable<ProductConfigurationServiceContract> GetServiceContracts(SecurityLevel securityLevel)
        {
            // Filters the default repository's contracts by security level; the repository is read
            // immediately, and the filter runs lazily on enumeration.
            return GetServiceContracts().Where(s => s.SecurityLevel.Equals(securityLevel));
        }

        public IEnumerable<ProductConfigurationServiceContract> GetServiceContracts(string parStoreXmlPath)
        {
            var repository = new Repository(parStoreXmlPath);

            return repository.GetFapiProductConfigurationServiceContracts();
        }
        #endregion
    }
}
