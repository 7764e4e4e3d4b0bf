using System.Collections;
using System.Collections.Generic;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Core.Navigation
{
    public class NavigationParameters : INavigationParameters
    {
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        public void Add(string key, object value) => _parameters.Add(key, value);

        /// <summary>
        /// Stores the one value the page navigated to reads with TryGetPayload.
        /// </summary>
        public NavigationParameters WithPayload(object payload)
        {
            _parameters[INavigationParameters.PayloadKey] = payload;
            return this;
        }

        /// <summary>
        /// Asks the navigation service to drop the page navigated from, so going back skips it.
        /// </summary>
        public NavigationParameters RemoveFromNavigationStack(bool remove = true)
        {
            _parameters[INavigationParameters.RemoveFromNavigationStackKey] = remove;
            return this;
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            if (_parameters.TryGetValue(key, out var stored) && stored is T typed)
            {
                value = typed;
                return true;
            }

            value = default;
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _parameters.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
