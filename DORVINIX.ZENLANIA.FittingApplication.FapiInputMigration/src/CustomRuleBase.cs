using System;
using System.Collections.Generic;
using System.Linq;
using ParStore.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
    internal abstract class CustomRuleBase : ICustomRule
    {
        private static readonly Version EmptyVersion = new Version(0, 0, 0, 0);

        public abstract bool IsApplicable(FapiInputConfiguration sourceInputs, FapiServiceConfiguration sourceServiceConfig, ParStoreAccessor sourceServices, FapiInputConfiguration targetInputs, FapiServiceConfiguration targetServiceConfig, ParStoreAccessor targetServices, ILogger logger);
        public abstract void Apply(FapiInputConfiguration sourceInputs, FapiServiceConfiguration sourceServiceConfig, ParStoreAccessor sourceServices, FapiInputConfiguration targetInputs, FapiServiceConfiguration targetServiceConfig, ParStoreAccessor targetServices, ILogger logger);

        protected bool IsVersionValid(Version versionToCheck)
        {
            return (versionToCheck != null) && !versionToCheck.Equals(EmptyVersion);
        }

        /// <summary>
        /// Returns false with a null result only when the service is unknown or neither input list
        /// holds the name; a found input whose values are absent still returns true with an empty
        /// sequence.
        /// </summary>
        protected bool TryGetParameters(string serviceName, string inputName, FapiInputConfiguration inputs,
           ParStoreAccessor services, out IEnumerable<KeyValuePair<FapiParameterID, AbstractFapiParameterValue>> result)
        {
            result = null;

            var serviceInfo = services.GetServiceInfo(serviceName);

            if (serviceInfo == null)
            {
                // Major ERROR
                return false;
            }

            var clientInput = serviceInfo.ClientInputs.FirstOrDefault(ci => ci.Name == inputName);

            var productInput = serviceInfo.ProductInputs.FirstOrDefault(pi => pi.Name == inputName);

            // Client inputs are checked before product inputs, so if both define the same name
            // only the client input's id is used. The Where query is lazy and reads inputs.Inputs
            // when enumerated, not now.
            if (clientInput != null)
            {

                result = inputs.Inputs.Where(
                    i =>
                        (i.Key.ServiceID == serviceInfo.Id) &&
                        (i.Key.ParameterID == clientInput.InputId));

                return true;
            }

            if (productInput != null)
            {
                result = inputs.Inputs.Where(i =>
                        (i.Key.ServiceID == serviceInfo.Id) &&
                        (i.Key.ParameterID == productInput.InputId));

                return true;
            }

            return false;
        }
    }
}
