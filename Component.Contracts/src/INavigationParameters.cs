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

        /// <summary>
        /// The value of type T under the key, else the default of T.
        /// </summary>
        T GetValue<T>(string key) => TryGetValue(key, out T value) ? value : default;

        /// <summary>
        /// True when the payload the parameters were built with is a T.
        /// </summary>
        bool TryGetPayload<T>(out T payload) => TryGetValue(PayloadKey, out payload);

        public const string PayloadKey = "Payload";

        /// <summary>
        /// Under this key a true asks the navigation service to drop the page navigated from.
        /// </summary>
        public const string RemoveFromNavigationStackKey = "RemoveFromNavigationStack";
    }
}
