using System;
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Small key/value settings kept by the platform (Android shared preferences).
    /// </summary>
    public interface ISharedPreference
    {
        void SetInteger(string key, int value);

        int GetInteger(string key);

        void SetString(string key, string value);

        string GetString(string key);

        void SetBoolean(string key, bool value);

        bool GetBoolean(string key);

        void SetStringList(string key, List<string> values);

        List<string> GetStringList(string key);

        void ClearValue(string key);

        /// <summary>
        /// Stores the bytes as a Base64 string under <paramref name="key"/>.
        /// </summary>
        void SetByteArray(string key, byte[] value)
        {
            SetString(key, value == null ? null : Convert.ToBase64String(value));
        }

        /// <summary>
        /// Reads bytes stored by <see cref="SetByteArray"/>; null when nothing (or nothing readable)
        /// is stored.
        /// </summary>
        byte[] GetByteArray(string key)
        {
            var text = GetString(key);
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            try
            {
                return Convert.FromBase64String(text);
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
