/*
 * Turns a sequence of objects into CSV text by reflection under the invariant culture. Creating an
 * exporter switches the current thread's culture to invariant so numbers and dates format the same
 * everywhere, and disposing it restores the saved culture, so an instance belongs in a using
 * block. CreateCsvData builds a header from the first item's property names and one line per item,
 * flattening nested objects into further columns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.Data.Utils
{
    public class WellbeingDataCsvExport : IDisposable
    {
        private readonly CultureInfo _currentCultureBackup;

        public WellbeingDataCsvExport()
        {
            // Culture is a per-thread setting; Dispose restores the saved value on whichever
            // thread calls it.
            _currentCultureBackup = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public string CreateCsvData(IEnumerable<object> data)
        {
            string csvString;

            try
            {
                var dataList = data.ToList();
                // An empty sequence makes First throw, so the result is that exception's message
                // instead of CSV; any other failure is returned the same way.
                var firstType = dataList.First().GetType();

                // An ActivityRecord property expands into the names of ActivityRecord's own
                // properties, matching how CreateCsvFromObject flattens that nested object in each
                // row.
                var header = string.Join(",", firstType.GetProperties()
                                                       .SelectMany(p => p.Name == "ActivityRecord"
                                                                            ? typeof(ActivityRecord).GetProperties().Select(arp => arp.Name)
                                                                            : new List<string> {p.Name}));

                var linesList = new List<string> {header};
                linesList.AddRange(dataList.Select(CreateCsvFromObject));

                csvString = string.Join("\n", linesList);
            }
            catch (Exception ex)
            {
                csvString = ex.Message;
            }

            return csvString;
        }

        private static string CreateCsvFromObject(object obj)
        {
            // Null values are written as the word null; other values go through GetPropertyString,
            // which recurses for composite types.
            return string.Join(",",
                               obj.GetType().GetProperties().Select(p => p.GetValue(obj) != null
                                                                             ? GetPropertyString(p.GetValue(obj))
                                                                             : "null"));
        }

        private static string GetPropertyString(object package)
        {
            var type = package.GetType();

            // Primitives, DateTime, TimeSpan, enums and strings are leaf values; anything else is
            // treated as a nested object, and its properties become more comma-separated fields.
            var property = type.IsPrimitive || type == typeof(DateTime) || type == typeof(TimeSpan) || type.IsEnum || type == typeof(string)
                               ? package.ToString()
                               : CreateCsvFromObject(package);

            return property;
        }

        // Dispose/Finalize
        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Thread.CurrentThread.CurrentCulture = _currentCultureBackup;
        }

        #endregion
    }
}
