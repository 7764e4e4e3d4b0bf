/*
 * Builds the wellbeing summary from the stored tracker packages. Each entry point reads all
 * packages once through the repository, converted to the device's local time zone, and hands that
 * list to the static calculators. The actual part holds today's and yesterday's moderate, fast and
 * wearing totals plus one social entry. The historic part joins the per-period tracking series and
 * then the social history. The class keeps no state between calls besides the repository, so every
 * call reads storage again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Utils;

namespace Component.Wellbeing.Data.Services
{
    /// <summary>
    /// Depends only on the injected repository. CalculateWellbeingData reads once and shares the
    /// list between both halves, while each internal method does its own read.
    /// </summary>
    public class ActivityCalculator : IActivityCalculator
    {
        private readonly IFitbitPackageRepository _fitbitPackageRepository;

        public ActivityCalculator(IFitbitPackageRepository fitbitPackageRepository)
        {
            _fitbitPackageRepository = fitbitPackageRepository;
        }

        public async Task<WellbeingData> CalculateWellbeingData()
        {
            var fitbitPackages = await GetFitbitPackages();

            // Both calculations get the same list, so they see one consistent snapshot and the
            // repository is read only once.
            return new WellbeingData(CalculateActualActivities(fitbitPackages),
                CalculateHistoricActivities(fitbitPackages));
        }

        /// <summary>
        /// Reads storage separately, so calling this and HistoricActivities costs two repository
        /// reads and two duplicate-cleanup passes.
        /// </summary>
        internal async Task<IEnumerable<ActualActivity>> ActualActivities()
        {
            var fitbitPackages = await GetFitbitPackages();
            return CalculateActualActivities(fitbitPackages);
        }

        internal async Task<IEnumerable<HistoricActivity>> HistoricActivities()
        {
            var fitbitPackages = await GetFitbitPackages();
            return CalculateHistoricActivities(fitbitPackages);
        }

        private static IEnumerable<ActualActivity> CalculateActualActivities(IList<FitbitPackage> fitbitPackages)
        {
            // Seven entries in a fixed order: three for Today, three for Yesterday, then the
            // social entry for today. A new SocialScoresCalculator is created on every call.
            return new List<ActualActivity>
            {
                ActivityTrackingCalculator.CreateActualActivity(ActualPeriod.Today, Activity.ModerateMovement, fitbitPackages),
                ActivityTrackingCalculator.CreateActualActivity(ActualPeriod.Today, Activity.FastMovement, fitbitPackages),
                ActivityTrackingCalculator.CreateActualActivity(ActualPeriod.Today, Activity.Wearing, fitbitPackages),

                ActivityTrackingCalculator.CreateActualActivity(ActualPeriod.Yesterday, Activity.ModerateMovement, fitbitPackages),
                ActivityTrackingCalculator.CreateActualActivity(ActualPeriod.Yesterday, Activity.FastMovement, fitbitPackages),
                ActivityTrackingCalculator.CreateActualActivity(ActualPeriod.Yesterday, Activity.Wearing, fitbitPackages),

                SocialActivityTodayCalculator.CalculateTodayActivity(fitbitPackages, new SocialScoresCalculator())
            };
        }

        /// <summary>
        /// Order in the result is ThreeTimesOfToday, LastFourWeeks, LastSevenDays, LastTwelveMonths, then social
        /// history; consumers that depend on position see this order.
        /// </summary>
        private static IEnumerable<HistoricActivity> CalculateHistoricActivities(IList<FitbitPackage> fitbitPackages)
        {
            var historicActivities = new List<HistoricActivity>();
            historicActivities.AddRange(ActivityTrackingCalculator.CreateHistoricActivity(HistoricPeriod.ThreeTimesOfToday, fitbitPackages));
            historicActivities.AddRange(ActivityTrackingCalculator.CreateHistoricActivity(HistoricPeriod.LastFourWeeks, fitbitPackages));
            historicActivities.AddRange(ActivityTrackingCalculator.CreateHistoricActivity(HistoricPeriod.LastSevenDays, fitbitPackages));
            historicActivities.AddRange(ActivityTrackingCalculator.CreateHistoricActivity(HistoricPeriod.LastTwelveMonths, fitbitPackages));
            // Social history goes last, after the four tracking periods.
            historicActivities.AddRange(SocialActivityHistoryCalculator.CalculateHistoricActivities(fitbitPackages, new SocialScoresCalculator()));
            return historicActivities;
        }

        /// <summary>
        /// ToList turns the sequence into a list that the calculators can filter many times without
        /// running it again. Each GetAll call also deletes duplicate rows from storage.
        /// </summary>
        private async Task<List<FitbitPackage>> GetFitbitPackages()
        {
            return (await _fitbitPackageRepository.GetAll(TimeZoneInfo.Local)).ToList();
        }
    }
}
