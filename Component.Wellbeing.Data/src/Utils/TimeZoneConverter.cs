/*
 * Shifts the three timestamp fields of FitbitPackage objects between local time and UTC, changing
 * the objects in place. ToUtc converts a single package from the machine's local zone and returns
 * the same instance, while FromUtc converts a sequence into the given device zone.
 */
using Component.Contracts.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Component.Wellbeing.Data.Utils
{
    public static class TimeZoneConverter
    {
        public static FitbitPackage ToUtc(this FitbitPackage fitbitPackage)
        {
            fitbitPackage.EstimatedTimestampMax = TimeZoneInfo.ConvertTimeToUtc(fitbitPackage.EstimatedTimestampMax);
            fitbitPackage.EstimatedTimestampMin = TimeZoneInfo.ConvertTimeToUtc(fitbitPackage.EstimatedTimestampMin);
            fitbitPackage.FetchTime             = TimeZoneInfo.ConvertTimeToUtc(fitbitPackage.FetchTime);

            return fitbitPackage;
        }

        public static IEnumerable<FitbitPackage> FromUtc(this IEnumerable<FitbitPackage> fitbitPackages, TimeZoneInfo deviceTimeZone)
        {
            // ToList enumerates the input once, so the changed objects are exactly the ones
            // returned, even when the source is a lazy query that would build fresh objects on
            // each enumeration.
            var packageList = fitbitPackages.ToList();
            foreach (var fitbitPackage in packageList)
            {
                fitbitPackage.EstimatedTimestampMax = TimeZoneInfo.ConvertTimeFromUtc(fitbitPackage.EstimatedTimestampMax, deviceTimeZone);
                fitbitPackage.EstimatedTimestampMin = TimeZoneInfo.ConvertTimeFromUtc(fitbitPackage.EstimatedTimestampMin, deviceTimeZone);
                fitbitPackage.FetchTime             = TimeZoneInfo.ConvertTimeFromUtc(fitbitPackage.FetchTime, deviceTimeZone);
            }

            return packageList;
        }
    }
}
