/*
 * Collects one registration's settings and, in Apply, turns them into calls to the generic methods
 * of IBasicServiceCollection, found by reflection and closed over the stored Type objects. An
 * instance is registered under each service type, a single-instance registration goes in as one
 * multi-type singleton, and any other registers the implementation and maps each service type to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Foundation.Core.BusinessLayer.Locator;

namespace Foundation.Core.BusinessLayer.ServiceLocator
{
    /// <summary>
    /// One registration of <see cref="ILocator"/>: the implementation is registered as itself and
    /// under every type given with <see cref="As{TService}"/>, a new object per resolve unless
    /// <see cref="SingleInstance"/> is called. The registration is handed to the service collection
    /// when the locator is used next (<see cref="Apply"/>).
    /// </summary>
    public class RegistrationBuilder
    {
        private readonly IBasicServiceCollection _services;
        private readonly IBasicLocator _locator;
        private readonly Type _implementationType;
        private readonly object _instance;
        private readonly List<Type> _serviceTypes = new List<Type>();
        private Type _onlyIfNotRegistered;
        private bool _singleInstance;

        internal RegistrationBuilder(IBasicServiceCollection services, IBasicLocator locator, Type implementationType, object instance)
        {
            _services = services;
            _locator = locator;
            _implementationType = implementationType;
            _instance = instance;
            // A supplied instance makes the registration single from the start;
            // InstancePerLifetimeScope can clear the flag, but Apply still registers the instance
            // itself.
            _singleInstance = instance != null;
        }

        public RegistrationBuilder As<TService>() where TService : class
        {
            _serviceTypes.Add(typeof(TService));
            return this;
        }

        internal RegistrationBuilder As(Type serviceType)
        {
            _serviceTypes.Add(serviceType);
            return this;
        }

        public RegistrationBuilder SingleInstance()
        {
            _singleInstance = true;
            return this;
        }

        /// <summary>
        /// There are no nested scopes here: each resolve gets its own object.
        /// </summary>
        public RegistrationBuilder InstancePerLifetimeScope()
        {
            _singleInstance = false;
            return this;
        }

        /// <summary>
        /// Skips the registration when <paramref name="serviceType"/> is registered already.
        /// </summary>
        public RegistrationBuilder IfNotRegistered(Type serviceType)
        {
            _onlyIfNotRegistered = serviceType;
            return this;
        }

        internal void Apply()
        {
            // The check runs when the registration is applied, not when IfNotRegistered is called,
            // so a registration made in between decides it.
            if (_onlyIfNotRegistered != null && (bool)Invoke(_locator, typeof(IBasicLocator), nameof(IBasicLocator.IsRegistered), _onlyIfNotRegistered))
            {
                return;
            }

            // Without As calls, the implementation type is the only service type; duplicates from
            // repeated As calls are dropped, e.g. RegisterType<A>().As<IA>().As<IA>() yields just
            // IA.
            var serviceTypes = _serviceTypes.Count == 0 ? new[] { _implementationType } : _serviceTypes.Distinct().ToArray();
            if (_instance != null)
            {
                foreach (var serviceType in serviceTypes)
                {
                    Invoke(_services, typeof(IBasicServiceCollection), nameof(IBasicServiceCollection.RegisterInstance), new[] { serviceType }, _instance);
                }
            }
            else if (_singleInstance)
            {
                // The implementation type is appended, so the singleton also resolves as itself:
                // with As<IA>() the list becomes IA, A, passed in one call.
                Invoke(_services, typeof(IBasicServiceCollection), nameof(IBasicServiceCollection.RegisterManySingleton), new[] { _implementationType }, new object[] { serviceTypes.Append(_implementationType).Distinct().ToArray() });
            }
            else
            {
                // Transient path: the implementation is registered on its own, then each other
                // service type is mapped to it; with no As calls only this first call runs.
                Invoke(_services, typeof(IBasicServiceCollection), nameof(IBasicServiceCollection.Register), new[] { _implementationType });
                foreach (var serviceType in serviceTypes.Where(t => t != _implementationType))
                {
                    Invoke(_services, typeof(IBasicServiceCollection), nameof(IBasicServiceCollection.Register), new[] { serviceType, _implementationType });
                }
            }
        }

        private static object Invoke(object target, Type contract, string name, Type genericArgument)
        {
            return Invoke(target, contract, name, new[] { genericArgument });
        }

        private static object Invoke(object target, Type contract, string name, Type[] genericArguments, params object[] arguments)
        {
            // Single throws InvalidOperationException unless exactly one method has this name and
            // generic arity, which tells the one- and two-argument Register overloads apart.
            MethodInfo method = contract.GetMethods().Single(m => m.Name == name && m.GetGenericArguments().Length == genericArguments.Length);
            return method.MakeGenericMethod(genericArguments).Invoke(target, arguments);
        }
    }
}
