/*
 * Turns raw packages into per-day lists of scored packet activities. Packages are grouped into
 * packets by PacketGuid. Each packet is reduced to counts of qualifying packages for speech,
 * speech in noise and own voice. Each count goes through a linear scoring function, and the three
 * results are summed, rounded and capped at 10. The resulting activities are then keyed by
 * calendar date. CalculateByDays runs these three steps in that order.
 */
using Component.Contracts.Models;
using Component.Wellbeing.Data.Models;
using Component.Wellbeing.Data.Utils;
using FitbitPackage = Component.Contracts.Models.FitbitPackage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Component.Wellbeing.Data.Services
{
    public class SocialScoresCalculator : ISocialScoresCalculator
    {
        /// <summary>
        /// Each package in a packet counts as one minute, and this value is the minute span the
        /// linear scores are scaled over.
        /// </summary>
        private const int NumberOfMinutesPerPacket = 15;

        public IDictionary<DateTime, IList<SocialActivity>> CalculateByDays(IEnumerable<FitbitPackage> fitbitPackages)
        {
            var fitbitPackets = SortPackagesIntoPackets(fitbitPackages);
            var socialActivities = ComputeSocialActivityIndicators(fitbitPackets);
            return SortActivitiesPerDay(socialActivities);
        }

        public static IEnumerable<IList<FitbitPackage>> SortPackagesIntoPackets(IEnumerable<FitbitPackage> fitbitPackages)
        {
            var packets = new Dictionary<string, IList<FitbitPackage>>();
            foreach (var fitbitPackage in fitbitPackages)
            {
                // Packages without a PacketGuid are skipped entirely. Packets come out in the
                // dictionary's enumeration order.
                if (fitbitPackage.PacketGuid == null) continue;
                if (packets.ContainsKey(fitbitPackage.PacketGuid))
                    packets[fitbitPackage.PacketGuid].Add(fitbitPackage);
                else
                    packets[fitbitPackage.PacketGuid] = new List<FitbitPackage> { fitbitPackage };
            }

            return packets.Select(packages => packages.Value).ToList();
        }

        public static IEnumerable<SocialActivity> ComputeSocialActivityIndicators(IEnumerable<IList<FitbitPackage>> fitbitPackets)
        {
            var socialActivities = new List<SocialActivity>();
            foreach (var fitbitPackagesInOnePacket in fitbitPackets)
            {
                var totalMinutesOfSpeech = 0;
                var totalMinutesOfSpeechInNoise = 0;
                var totalMinutesOfOwnVoice = 0;
                foreach (var fitbitPackage in fitbitPackagesInOnePacket)
                {
                    // Each package is tested against all three conditions independently, so one
                    // package can add to all three counts. Speech also requires the mean level to
                    // exceed the lower level limit.
                    if (fitbitPackage.Class1Raw + fitbitPackage.Class2Raw > SocialActivityConfiguration.PCntClaThr &&
                        fitbitPackage.LevelMean > SocialActivityConfiguration.PCntLvlLimLo)
                    {
                        totalMinutesOfSpeech++;
                    }
                    if (fitbitPackage.Class2Raw > SocialActivityConfiguration.PCntSinThr)
                    {
                        totalMinutesOfSpeechInNoise++;
                    }
                    if (fitbitPackage.OwnVoiceRaw > SocialActivityConfiguration.PCntOvdThr)
                    {
                        totalMinutesOfOwnVoice++;
                    }
                }
                // The three component scores are summed first and then rounded, with halves
                // rounded away from zero. Only an upper cap of 10 is applied afterwards.
                var rawScore = (int)Math.Round(SpeechScore(totalMinutesOfSpeech) + OwnVoiceScore(totalMinutesOfOwnVoice) + SpeechInNoiseScore(totalMinutesOfSpeechInNoise), MidpointRounding.AwayFromZero);

                var socialActivity = new SocialActivity
                {
                    SpeechActivityScore = Math.Min(rawScore, 10),
                    EstimatedTimestampMin = fitbitPackagesInOnePacket.Min(p => p.EstimatedTimestampMin),
                    EstimatedTimestampMax = fitbitPackagesInOnePacket.Max(p => p.EstimatedTimestampMax)
                };
                socialActivities.Add(socialActivity);
            }

            return socialActivities;
        }

        /// <summary>
        /// When the multiplier is positive, the result equals PScrClaLimLo plus minutes times the
        /// multiplier, so 0 minutes scores PScrClaLimLo. When it is zero or negative, the offset
        /// term is zero and the score is just multiplier times minutes.
        /// </summary>
        private static double SpeechScore(int minutesOfSpeech)
        {
            var scale = SocialActivityConfiguration.PScrClaLimHi - SocialActivityConfiguration.PScrClaLimLo;
            var multiplier = scale / NumberOfMinutesPerPacket;
            var additionalDivisor = multiplier > 0 ? SocialActivityConfiguration.PScrClaLimLo / multiplier : 0;
            return multiplier * (minutesOfSpeech + additionalDivisor);
        }

        /// <summary>
        /// Same linear shape as SpeechScore, using the own-voice offsets.
        /// </summary>
        private static double OwnVoiceScore(int minutesOfOwnVoiceActivity)
        {
            var multiplier = (SocialActivityConfiguration.PScrOvdOffHi - SocialActivityConfiguration.PScrOvdOffLo) / NumberOfMinutesPerPacket;
            var additionalDivisor = multiplier > 0 ? SocialActivityConfiguration.PScrOvdOffLo / multiplier : 0;
            return multiplier * (minutesOfOwnVoiceActivity + additionalDivisor);
        }

        /// <summary>
        /// Same linear shape as SpeechScore, using the speech-in-noise offsets.
        /// </summary>
        private static double SpeechInNoiseScore(int minutesOfSpeechInNoise)
        {
            var multiplier = (SocialActivityConfiguration.PScrSinOffHi - SocialActivityConfiguration.PScrSinOffLo) / NumberOfMinutesPerPacket;
            var additionalDivisor = multiplier > 0 ? SocialActivityConfiguration.PScrSinOffLo / multiplier : 0;
            return multiplier * (minutesOfSpeechInNoise + additionalDivisor);
        }

        private static IDictionary<DateTime, IList<SocialActivity>> SortActivitiesPerDay(IEnumerable<SocialActivity> socialActivities)
        {
            var activitiesPerDay = new Dictionary<DateTime, IList<SocialActivity>>();
            foreach (var socialActivity in socialActivities)
            {
                var dateOfTheInterval = socialActivity.EstimatedTimestampMax.Date;
                // Activities whose span crosses midnight are dropped, so every activity under a
                // date key lies fully within that day.
                if (dateOfTheInterval != socialActivity.EstimatedTimestampMin.Date) continue;
                if (activitiesPerDay.ContainsKey(dateOfTheInterval))
                    activitiesPerDay[dateOfTheInterval].Add(socialActivity);
                else
                    activitiesPerDay[dateOfTheInterval] = new List<SocialActivity> { socialActivity };
            }

            return activitiesPerDay;
        }
    }
}
