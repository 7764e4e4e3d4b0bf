/*
 * Adds typed helpers to the non-generic OrderedDictionary: conversion to a Dictionary, typed
 * iteration and a JSON-based copy. ToDictionary and ForEach both copy keys and values into typed
 * arrays and pair them by index, which keeps insertion order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.Json;

namespace DRALADEX.Core.Helpers
{
    public static class OrderedDictionaryExtensions
    {
        public static Dictionary<TKey, TValue> ToDictionary<TKey, TValue>(this OrderedDictionary orderedDictionary)
        {
            var dictionary = new Dictionary<TKey, TValue>();
            var keys = orderedDictionary.Keys;
            var values = orderedDictionary.Values;
            var count = orderedDictionary.Count;

            var ar1 = new TKey[count];
            var ar2 = new TValue[count];

            // CopyTo throws if a key or value can't be stored in the TKey or TValue array, so the
            // type arguments must match the stored entries.
            keys.CopyTo(ar1, 0);
            values.CopyTo(ar2, 0);

            for (var i = 0; i < count; i++)
            {
                dictionary.Add(ar1[i], ar2[i]);
            }

            return dictionary;
        }

        public static void ForEach<TKey, TValue>(this OrderedDictionary orderedDictionary, Action<KeyValuePair<TKey, TValue>> handler)
        {
            var keys = orderedDictionary.Keys;
            var values = orderedDictionary.Values;
            var count = orderedDictionary.Count;

            var ar1 = new TKey[count];
            var ar2 = new TValue[count];

            keys.CopyTo(ar1, 0);
            values.CopyTo(ar2, 0);

            for (var i = 0; i < count; i++)
            {
                var aKeyValuePair = new KeyValuePair<TKey, TValue>(ar1[i], ar2[i]);
                handler(aKeyValuePair);
            }
        }

        /// <summary>
        /// The copy is made by a JSON round trip, so it shares no references with the source, and
        /// its entries are whatever the JSON reader builds for them.
        /// </summary>
        public static OrderedDictionary Clone(this OrderedDictionary orderedDictionary)
        {
            var serialized = JsonSerializer.Serialize(orderedDictionary);
            var clone = JsonSerializer.Deserialize<OrderedDictionary>(serialized);
            return clone;
        }
    }
}
