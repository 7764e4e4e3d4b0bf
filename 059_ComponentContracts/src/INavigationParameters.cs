using System.Collections.Generic;

namespace Component.Contracts.Models
{
    /// <summary>
    /// Named values handed to the view model of the page navigated to.
    /// </summary>
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        void Add(string key, object value);

        /// <summary>
        /// True when a value of type T is stored under the key.
        /// </summary>
        bool TryGetValue<T>(string key, out T value);
    }
}
