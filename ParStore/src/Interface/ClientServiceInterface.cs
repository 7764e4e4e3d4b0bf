/*
 * Serves FAPI client service contracts. Each call builds a fresh Repository, either from its
 * default source or from a given XML path, and returns the contracts it produces; nothing is
 * cached between calls.
 */
using ParStore.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace ParStore.Interface
{
    public class ClientServiceInterface : ParStoreClientServiceAccess
    {
        #region ParStoreClientServiceAccess

        public IEnumerable<FapiClientServiceContract> GetServiceContracts()
        {
            var repository = new Repository();

            return repository.GetFapiClientServiceContracts();
        }

        public IEnumerable<FapiClientServiceContract> GetServiceContracts(SecurityLevel securityLevel)
        {
            // The filter applies to the default repository only and is deferred: the contracts are
            // loaded now, but the security level test runs when the result is enumerated.
            return GetServiceContracts().Where(s => s.SecurityLevel.Equals(securityLevel));
        }

        public IEnumerable<FapiClientServiceContract> GetServiceContracts(string parStoreXmlPath)
        {
            var repository = new Repository(parStoreXmlPath);

            return repository.GetFapiClientServiceContracts();
        }

        /// <summary>
        /// Retrieves the FapiClientService based on the serviceId and serviceVersion
        /// </summary>
        public FapiClientServiceContract GetServiceContract(int serviceId, string serviceVersion)
        {
            var repository = new Repository();

            return GetFapiClientServices(serviceId, serviceVersion, repository);
        }
        #endregion

        /// <summary>
        /// Retrieves a specific FapiClientService object
        /// </summary>
        private static FapiClientServiceContract GetFapiClientServices(int serviceId, string serviceVersion, Repository repository)
        {
            // SingleOrDefault needs Id and Version to match exactly; a duplicate pair throws
            // InvalidOperationException, and no match yields CreateEmpty's sentinel instead of
            // null.
            return repository.GetFapiClientServiceContracts().SingleOrDefault(service => service.Id.Equals(serviceId) &&
                                                                                         service.Version.Equals(serviceVersion)) ?? FapiClientServiceContract.CreateEmpty();
        }
    }
}
