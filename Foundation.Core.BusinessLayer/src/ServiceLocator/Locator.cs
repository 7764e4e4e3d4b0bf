/*
 * Wraps the application's basic locator. Each fluent registration is held as the one pending
 * builder and applied to the basic locator's service collection just before the next registration,
 * resolve, registration check or initialization callback. ILocator listeners are adapted to
 * basic-locator listeners and remembered for removal, and a static cache keeps one wrapper per
 * current basic locator.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Locator;

namespace Foundation.Core.BusinessLayer.ServiceLocator
{
    /// <summary>
    /// <see cref="ILocator"/> over the application's <see cref="BasicLocator"/>: registrations go to
    /// its service collection, resolves to the basic locator.
    /// </summary>
    public class Locator : ILocator
    {
        /// <summary>
        /// Cache behind Current; it is replaced whenever BasicLocator.CurrentBasic points to a
        /// different object.
        /// </summary>
        private static Locator _current;
        private readonly IBasicLocator _basicLocator;
        /// <summary>
        /// Maps each caller's listener to the wrapper handed to the basic locator, because
        /// unregistering needs that same wrapper object.
        /// </summary>
        private readonly Dictionary<Action<ILocator>, Action<IBasicLocator>> _listeners = new Dictionary<Action<ILocator>, Action<IBasicLocator>>();
        private readonly object _sync = new object();
        /// <summary>
        /// At most one registration waits here; it stays open so As, SingleInstance and
        /// IfNotRegistered calls can still change it before it is applied.
        /// </summary>
        private RegistrationBuilder _pending;

        public Locator(IBasicLocator basicLocator)
        {
            _basicLocator = basicLocator;
            // Runs with the other listeners once all registrations are made, so the last fluent
            // registration is in the container before anything is resolved.
            _basicLocator.RegisterOnLocatorIsInitialized(_ => Flush());
        }

        /// <summary>
        /// The locator over <see cref="BasicLocator.CurrentBasic"/>; null until that is initialized.
        /// </summary>
        public static ILocator Current
        {
            get
            {
                var basic = BasicLocator.CurrentBasic;
                if (basic == null)
                {
                    return null;
                }

                var current = _current;
                if (current == null || !ReferenceEquals(current._basicLocator, basic))
                {
                    current = _current = new Locator(basic);
                }

                return current;
            }
        }

        /// <summary>
        /// False for a wrapper whose basic locator is no longer the current one, even when that one
        /// was initialized.
        /// </summary>
        public bool IsInitialized => BasicLocator.IsInitialized && ReferenceEquals(BasicLocator.CurrentBasic, _basicLocator);

        public RegistrationBuilder RegisterType<TClass>() where TClass : class
        {
            // Services is read here, so InvalidOperationException comes at once when the basic
            // locator is not also a service collection.
            return Begin(new RegistrationBuilder(Services, _basicLocator, typeof(TClass), null));
        }

        public RegistrationBuilder RegisterInstance<TService>(TService instance) where TService : class
        {
            return Begin(new RegistrationBuilder(Services, _basicLocator, typeof(TService), instance));
        }

        public TService Resolve<TService>() where TService : class
        {
            Flush();
            return _basicLocator.Resolve<TService>();
        }

        public TService CreateInstance<TService>() where TService : class
        {
            Flush();
            return _basicLocator.CreateInstance<TService>();
        }

        public bool IsRegistered<TService>() where TService : class
        {
            Flush();
            return _basicLocator.IsRegistered<TService>();
        }

        public void RegisterOnLocatorIsInitialized(Action<ILocator> listener)
        {
            // The wrapper closes over this instance, so the listener receives this Locator rather
            // than whatever Current returns later.
            Action<IBasicLocator> basicListener = _ => listener(this);
            lock (_sync)
            {
                _listeners[listener] = basicListener;
            }

            _basicLocator.RegisterOnLocatorIsInitialized(basicListener);
        }

        public void UnregisterFromLocatorIsInitialized(Action<ILocator> listener)
        {
            Action<IBasicLocator> basicListener;
            lock (_sync)
            {
                if (!_listeners.TryGetValue(listener, out basicListener))
                {
                    return;
                }

                _listeners.Remove(listener);
            }

            _basicLocator.UnregisterFromLocatorIsInitialized(basicListener);
        }

        /// <summary>
        /// These two overloads pass basic-locator listeners straight through, without keeping a
        /// mapping.
        /// </summary>
        public void RegisterOnLocatorIsInitialized(Action<IBasicLocator> listener)
        {
            _basicLocator.RegisterOnLocatorIsInitialized(listener);
        }

        public void UnregisterFromLocatorIsInitialized(Action<IBasicLocator> listener)
        {
            _basicLocator.UnregisterFromLocatorIsInitialized(listener);
        }

        public IEnumerable<Action<IBasicLocator>> GetAllOnInitializedListener()
        {
            return _basicLocator.GetAllOnInitializedListener();
        }

        private IBasicServiceCollection Services =>
            _basicLocator as IBasicServiceCollection
            ?? throw new InvalidOperationException("The current locator takes no registrations.");

        private RegistrationBuilder Begin(RegistrationBuilder builder)
        {
            // Applying the previous builder first closes it: As or SingleInstance calls made on
            // the old builder after this no longer take effect.
            Flush();
            lock (_sync)
            {
                _pending = builder;
            }

            return builder;
        }

        private void Flush()
        {
            // Taking and clearing the builder under the lock means each pending builder is applied
            // once, even when two threads flush together; Apply itself runs outside the lock.
            RegistrationBuilder pending;
            lock (_sync)
            {
                pending = _pending;
                _pending = null;
            }

            pending?.Apply();
        }
    }
}
