/*
 * Declares one operation that turns a sequence of Fitbit packages into lists of social activities
 * keyed by DateTime.
 */
using System;
using System.Collections.Generic;
using Component.Contracts.Models;
using Component.Wellbeing.Data.Models;

namespace Component.Wellbeing.Data.Services
{
    public interface ISocialScoresCalculator
    {
        IDictionary<DateTime, IList<SocialActivity>> CalculateByDays(IEnumerable<FitbitPackage> fitbitPackages);
    }
}
