/*
 * Factory that hands out the two access interfaces: each call returns a new ETemplateInterface or
 * ClientServiceInterface, typed as its access contract.
 */
using ParStore.Contracts;
using ParStore.Interface;

namespace ParStore.Api
{
    public static class StoreAccessFactory
    {
        public static ParStoreETemplateAccess CreateAccessForETemplate()
        {
            return new ETemplateInterface();
        }

        public static ParStoreClientServiceAccess CreateAccessForFapiClient()
        {
            return new ClientServiceInterface();
        }
    }
}
