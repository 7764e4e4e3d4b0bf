using System;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.DigitalAssistant
{
    public static class Helpers
    {
        /// <summary>
        /// The value of <paramref name="value"/>; when it holds none, <paramref name="onError"/> is
        /// called and the default value returned.
        /// </summary>
        public static T GetValue<T>(Maybe<T> value, Action onError, string callerName)
        {
            if (value.IsValid)
            {
                return value.Value;
            }

            Log.Error($"[DA] {callerName}: no value from the hearing system");
            onError?.Invoke();
            return default;
        }
    }
}
