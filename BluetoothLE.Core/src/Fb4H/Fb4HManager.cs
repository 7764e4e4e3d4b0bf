/*
 * Reads a batch of sound-environment packages from the master hearing instrument. It hands the raw
 * batch to an optional UI callback, then folds the batch into two per-day records, a calculation
 * record and a summary record, and saves both through the data manager. The summary record gets
 * usage time, a per-half-hour median level, average and maximum level, listening effort,
 * sound-level distribution and, when enabled, a communication bar value. Running lists and maxima
 * shared between reads live in shared preferences under the key constants below, and are cleared
 * on the first read booked to a new day. The Fill methods must run in the order
 * UpdateFb4HDetailsForTheDay calls them, because later steps read lists and minute totals written
 * by earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataFetchingService;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using IDevice = Plugin.BLE.Abstractions.Contracts.IDevice;



namespace BluetoothLE.Core.BusinessLayer.Fb4H
{
    /// <summary>
    /// One instance keeps no per-day data in memory apart from the listening-effort notification
    /// flag. All day-to-day continuity comes from the data manager's records and from the
    /// shared-preference keys, so two instances sharing the same stores see the same running state.
    /// </summary>
    public class Fb4HManager : IFb4HManager
    {
        private const string LogTag = "Fb4HManager";

        /// <summary>
        /// Month, day and four-digit year with no separators. This string is both the lookup key
        /// for a day's records and the value compared against the current clock. It is formatted
        /// through the current culture, so its calendar follows that culture.
        /// </summary>
        public const string DateFormat = "MMddyyyy";

        /// <summary>
        /// 24 × 60. Upper bound for one day's usage time and for the part of an overnight gap
        /// credited to the previous day.
        /// </summary>
        private const int TotalMinsInADay = 1440;

        /// <summary>
        /// Holds the "MeanN" slot name that the two slot-level mean lists below currently belong
        /// to. A change of slot replaces those lists instead of appending to them.
        /// </summary>
        private const string MeanIndexKey = "MeanIndex";

        /// <summary>
        /// Truncated mean levels from every read within the current half-hour slot only. Their
        /// median becomes that slot's MeanN value on the summary.
        /// </summary>
        private const string WindlessMeanValuesKey = "WindlessMeanValues";

        private const string WindnoiseMeanValuesKey = "WindnoiseMeanValues";

        /// <summary>
        /// Own-voice raw values collected over the whole day. They are only filled when own-voice
        /// detection training is on in the config file.
        /// </summary>
        private const string WindlessOvdValuesKey = "WindlessOvdValues";

        private const string WindnoiseOvdValuesKey = "WindnoiseOvdValues";

        /// <summary>
        /// One entry per read: the median of that read's mean levels. These lists feed the low,
        /// moderate and high sound-level distribution.
        /// </summary>
        private const string AllPackageWindlessMeanValuesKey = "AllPackageWindlessMeanValues";

        private const string AllPackageWindnoiseMeanValuesKey = "AllPackageWindnoiseMeanValues";

        /// <summary>
        /// Every package's truncated mean level for the whole day. These lists feed the average dB
        /// and the listening-effort calculation.
        /// </summary>
        private const string AllWindlessNoiseLevelsKey = "AllWindlessNoiseLevels";

        private const string AllWindnoiseNoiseLevelsKey = "AllWindnoiseNoiseLevels";

        /// <summary>
        /// Highest truncated maximum level seen so far today, stored as a decimal string.
        /// FillMaximumDbForTheDay compares each new read against it.
        /// </summary>
        private const string WindlessMax = "WindlessMax";

        private const string WindnoiseMax = "WindnoiseMax";

        private readonly IDataFetchingService _dataFetchingService;

        private readonly IFb4HDataManager _fb4HDataManager;

        private readonly Fb4HCalculator _fb4HCalculator;

        /// <summary>
        /// Stays null when no callback is registered at construction time. Both notification points
        /// then only log.
        /// </summary>
        private IFb4HNewDataCallback _fb4HNewDataCallback;

        /// <summary>
        /// Assigned anew on every GetEarSide call rather than in the constructor.
        /// </summary>
        private IFoundationConfigurationManager _configurationManager;

        private readonly PairedHis _pairedHis;

        private readonly ISharedPreference _sharedPreference;

        private readonly IConfigFileManager _configFileManager;

        /// <summary>
        /// Reset to false before each calculation. It becomes true only on the read where listening
        /// effort first becomes available for the day, and is then passed to the second callback.
        /// </summary>
        private bool _notifyUiAboutListeningEffort;

        public Fb4HManager(IDataFetchingService dataFetchingService, PairedHis pairedHis, Fb4HCalculator fb4HCalculator,
            IFb4HDataManager fb4HDataManager, ISharedPreference sharedPreference, IConfigFileManager configFileManager)
        {
            _dataFetchingService = dataFetchingService;
            _pairedHis = pairedHis;
            _fb4HCalculator = fb4HCalculator;
            _fb4HDataManager = fb4HDataManager;
            _sharedPreference = sharedPreference;
            _configFileManager = configFileManager;
            // The callback is looked up once here. A registration made after this instance is
            // built is not picked up.
            ResolveContainerObjects();
        }

        /// <summary>
        /// Resolves the container objects.
        /// </summary>
        private void ResolveContainerObjects()
        {
            var locator = Locator.Current;
            // Resolution is conditional, so a missing registration leaves the callback null
            // instead of failing construction.
            if (locator.IsRegistered<IFb4HNewDataCallback>())
            {
                _fb4HNewDataCallback = locator.Resolve<IFb4HNewDataCallback>();
            }
        }

        /// <summary>
        /// Starts the Fb4H operations.
        /// </summary>
        public async Task StartFb4HOperations()
        {
            try
            {
                // The date is captured before the awaited read. A read that finishes after
                // midnight is therefore still booked to the earlier day, and
                // UpdateFb4HDetailsForTheDay handles that case by capping with a full day instead
                // of the minutes since midnight.
                var currentDate = DateTime.Now.ToString(DateFormat);
                Log.Message("Fb4HManager StartFb4hOperations");
                var masterHi = _pairedHis.GetMasterHi();
                List<Fb4HPackage> fb4HPackages = await _dataFetchingService.ReadFb4HData(masterHi);
                // Only a batch of exactly 15 packages is processed. A null or any other size is
                // logged and dropped without touching the records. Each package is later counted
                // as one minute, so one batch stands for 15 minutes.
                if (fb4HPackages != null && 15 == fb4HPackages.Count)
                {
                    // The last package's operation time counter is taken as the instrument's
                    // current running timer. The day record's first and last known timer values
                    // come from it.
                    var operationTimer = fb4HPackages.Last().OperationTimeCounter;
                    Log.Message($"{LogTag} operationTimer : {operationTimer}");
                    var earSide = GetEarSide(masterHi.Id.ToString());
                    if (_fb4HNewDataCallback != null)
                    {
                        // The raw batch goes to the UI before any calculation, so the UI receives
                        // it even when the calculation below fails.
                        _fb4HNewDataCallback.Fb4HDataUpdated(fb4HPackages, earSide);
                    }
                    else
                    {
                        Log.Message("Fb4HManager Fitbitcallback is null . So F4HData is not updated to UI Layer");
                    }
                    _notifyUiAboutListeningEffort = false;
                    // Returns a status instead of throwing. The second notification is only sent
                    // on success, and carries whether listening effort has just become available.
                    var calculationStatus = UpdateFb4HDetailsForTheDay(currentDate, fb4HPackages, operationTimer);
                    if (EnumFb4HCalculationStatus.Success == calculationStatus)
                    {
                        if (_fb4HNewDataCallback != null)
                        {
                            _fb4HNewDataCallback.Fb4HDataUpdated(_notifyUiAboutListeningEffort);
                        }
                        else
                        {
                            Log.Message(
                                "Fb4HManager Fitbitcallback is null . So F4HData is not updated to UI Layer");
                        }
                    }
                    else
                    {
                        Log.Message("Fb4HManager Fb4H calculation failed");
                    }
                }
                else
                {
                    Log.Message("Fb4HManager Invalid fitbit data");
                }
            }
            catch (Exception exception)
            {
                // Any exception from the read, the ear-side lookup or either callback ends here
                // and is only logged, so callers never see a failure.
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Builds or updates the day's calculation and summary records from one batch, saves them,
        /// and returns Failure instead of throwing. On the first read of a day it may also rewrite
        /// the previous day's records to split an overnight timer gap between the two days.
        /// </summary>
        private EnumFb4HCalculationStatus UpdateFb4HDetailsForTheDay(string currentDate, List<Fb4HPackage> fb4HPackages,
            int operationTimer)
        {
            try
            {
                var currentDayFb4HCalcRecord = _fb4HDataManager.GetFb4HCalculationDetails(currentDate);
                var currentDayFb4HSummaryRecord = _fb4HDataManager.GetFb4HSummary(currentDate);
                // Minutes since local midnight, for example 13:45 gives 825. Today's usage time
                // and today's share of an overnight gap can never be larger than this. If the
                // read finished after midnight, the whole day of currentDate has passed.
                var totalMins = DateTime.Now.ToString(DateFormat) == currentDate
                    ? TotalMinsOver()
                    : TotalMinsInADay;

                // No calculation record for this date means this is the first read booked to the
                // day, or the first read ever. The summary fetched above is replaced with a fresh
                // one, and all shared-preference accumulators are cleared so the day starts with
                // empty lists and no stored maximum.
                if (null == currentDayFb4HCalcRecord)
                {
                    ClearSharedPreferencesValues();
                    // First and last known timer both start at this read's timer value, so the
                    // span between them starts at zero.
                    currentDayFb4HCalcRecord = new Fb4HCalculationDetails
                    {
                        Date = currentDate,
                        FirstKnownOpTimer = operationTimer,
                        LastKnownOpTimer = operationTimer
                    };

                    currentDayFb4HSummaryRecord = new Fb4HSummary
                    {
                        Date = currentDate,
                        IsListeningEffortAvailable = false
                    };

                    // check if App is used for the first time or date changed
                    var previousdayFb4HCalcRecord = GetPreviousDayFb4HCalculationDetails(currentDate);
                    var previousdayFb4HSummaryRecord = GetPreviousDayFb4HSummary(currentDate);
                    // Both previous-day records must exist for the gap split. If either is
                    // missing, the day starts without any carried-over gap.
                    if (null !=previousdayFb4HCalcRecord && null != previousdayFb4HSummaryRecord) 
                    {
                        // Timer units that passed between the last read booked to the previous day
                        // and this first read of today. Gaps of 15 or less, the span of one batch,
                        // are not split.
                        var diffInUsageTime = currentDayFb4HCalcRecord.FirstKnownOpTimer -
                                              previousdayFb4HCalcRecord.LastKnownOpTimer;
                        if (diffInUsageTime > 15)
                        {
                            Log.Message($"{LogTag} diffInUsageTime : {diffInUsageTime}");

                            // Half the gap goes to today, capped at the minutes available today.
                            // For example, a gap of 600 gives a half of 300; at 02:00 totalMins is
                            // 120, so today gets 120. At 08:00 (480) today gets the full 300.
                            // Integer division drops a remainder, so a gap of 31 gives 15.
                            if (totalMins < diffInUsageTime/2)
                            {
                                currentDayFb4HCalcRecord.PreviousDayOpTimerGap = totalMins;
                            }
                            else
                            {
                                currentDayFb4HCalcRecord.PreviousDayOpTimerGap = diffInUsageTime/2;
                            }
                            Log.Message(
                               "Fb4HManager Updated current day fb4h calc record with PreviousDayOpTimerGap : " +
                               $"{currentDayFb4HCalcRecord.PreviousDayOpTimerGap}");
                            
                            var previousDayUsageTime = previousdayFb4HSummaryRecord.UsageTimeCounter;
                            // The previous day's half is capped so that its usage plus the gap
                            // fits in 1440. For example, usage 1300 with a half of 300 gives 140.
                            // Usage 1000 with a half of 300 keeps 300.
                            if (previousDayUsageTime + (diffInUsageTime/2) <= TotalMinsInADay)
                            {
                                previousdayFb4HCalcRecord.NextDayOpTimerGap = diffInUsageTime/2;
                            }
                            else
                            {
                                previousdayFb4HCalcRecord.NextDayOpTimerGap = TotalMinsInADay - previousDayUsageTime;
                            }

                            Log.Message("Fb4HManager Updated previous day fb4h record with NextDayOpTimerGap : " +
                                        $"{previousdayFb4HCalcRecord.NextDayOpTimerGap}");
                            
                            // Calculate previous day usage time with updated opTimerGap
                            previousdayFb4HSummaryRecord.UsageTimeCounter =
                                _fb4HCalculator.CalculateUsageTime(previousdayFb4HCalcRecord);
                            Log.Message($"Fb4HManager Updated previous day fb4h record with usagetimecounter : " +
                                        $"{previousdayFb4HSummaryRecord.UsageTimeCounter}");

                            _fb4HDataManager.SaveFb4HCalculationDetails(previousdayFb4HCalcRecord);
                            _fb4HDataManager.SaveFb4HSummary(previousdayFb4HSummaryRecord);
                        }
                        else
                        {
                            // With a gap of 15 or less, neither day gets a gap value, and today's
                            // usage is computed from its own timer span only.
                            Log.Message("Fb4HManager Calculate current day fb4h record usagetimecounter");
                        }
                    }
                    else
                    {
                        // first time launch
                        currentDayFb4HCalcRecord.LastKnownOpTimer = operationTimer;
                        Log.Message("Fb4HManager Updated current day fb4h record with LastKnownOpTimer : " +
                                    currentDayFb4HCalcRecord.LastKnownOpTimer);
                    }
                }
                else
                {
                    // For an existing day record, only the last known timer advances. The first
                    // known timer keeps the day's first reading, so the span grows with every
                    // read.
                    currentDayFb4HCalcRecord.LastKnownOpTimer = operationTimer;
                    Log.Message("Fb4HManager Updated current day fb4h record with LastKnownOpTimer : " +
                                $"{currentDayFb4HCalcRecord.LastKnownOpTimer}");
                }

                var usageTimeCounterInMins = _fb4HCalculator.CalculateUsageTime(currentDayFb4HCalcRecord);
                // Today's usage is capped at the elapsed minutes of the day. For example, at 13:45
                // totalMins is 825, so a calculated 900 is stored as 825. After midnight the cap
                // for the previous date is 1440.
                if (usageTimeCounterInMins <= totalMins)
                {
                    currentDayFb4HSummaryRecord.UsageTimeCounter = usageTimeCounterInMins;
                }
                else
                {
                    currentDayFb4HSummaryRecord.UsageTimeCounter = totalMins;
                }

                Log.Message(
                    "Fb4HManager Updated current day fb4h record with usagetimecounter : " +
                    $"{currentDayFb4HSummaryRecord.UsageTimeCounter}");

                // Order matters here. The first call writes the shared-preference level lists. The
                // second adds this batch to the minute totals and reads the all-day level lists.
                // The third and fourth choose windless or wind-noise data by the already updated
                // WindlessMinutes. The fourth also reads the per-read median lists written by the
                // first.
                FillMedianAndAverageDbData(fb4HPackages, ref currentDayFb4HSummaryRecord);
                FillListeningEffortCalculationData(fb4HPackages, ref currentDayFb4HCalcRecord, ref currentDayFb4HSummaryRecord);
                FillMaximumDbForTheDay(fb4HPackages, ref currentDayFb4HSummaryRecord, ref currentDayFb4HCalcRecord);
                FillSoundDistributionLevels(ref currentDayFb4HSummaryRecord, ref currentDayFb4HCalcRecord);
                var configFile = _configFileManager.GetConfigFile();
                // Without a config file, or with own-voice detection training off, the
                // communication bar and its own-voice lists are left untouched for this read.
                if (configFile != null && configFile.OwnVoiceDetectionTraining)
                {
                    FillCommunicationBarValue(fb4HPackages, ref currentDayFb4HSummaryRecord, ref currentDayFb4HCalcRecord);
                }

                // Both of today's records are saved only after every Fill step has succeeded.
                _fb4HDataManager.SaveFb4HCalculationDetails(currentDayFb4HCalcRecord);
                _fb4HDataManager.SaveFb4HSummary(currentDayFb4HSummaryRecord);
                return EnumFb4HCalculationStatus.Success;
            }
            catch (Exception exception)
            {
                // An exception anywhere above skips today's saves. Shared-preference writes
                // already made, and previous-day records already saved, are not undone.
                Log.Exception(exception);
                return EnumFb4HCalculationStatus.Failure;
            }
        }

        /// <summary>
        /// Removes every key this class keeps in shared preferences, eleven in all, including both
        /// stored maxima and the mean slot index. It is only called on the first read booked to a
        /// new day.
        /// </summary>
        private void ClearSharedPreferencesValues()
        {
            _sharedPreference.ClearValue(MeanIndexKey);
            _sharedPreference.ClearValue(WindlessMeanValuesKey);
            _sharedPreference.ClearValue(AllWindlessNoiseLevelsKey);
            _sharedPreference.ClearValue(AllPackageWindlessMeanValuesKey);
            _sharedPreference.ClearValue(WindlessOvdValuesKey);
            _sharedPreference.ClearValue(WindlessMax);
            _sharedPreference.ClearValue(WindnoiseMeanValuesKey);
            _sharedPreference.ClearValue(AllWindnoiseNoiseLevelsKey);
            _sharedPreference.ClearValue(AllPackageWindnoiseMeanValuesKey);
            _sharedPreference.ClearValue(WindnoiseOvdValuesKey);
            _sharedPreference.ClearValue(WindnoiseMax);
        }

        private void FillSoundDistributionLevels(ref Fb4HSummary currentDayFb4HSummaryRecord, ref Fb4HCalculationDetails currentDayFb4HCalcRecord)
        {
            List<int> meanValues;
            // Windless data is preferred whenever the day has had any windless minute, counted
            // after this batch was added. Otherwise only wind-noise data exists for the day.
            if (currentDayFb4HCalcRecord.WindlessMinutes > 0)
            {
                // Each entry is the median of one read's levels. Because
                // FillMedianAndAverageDbData runs first, the chosen list holds at least one entry
                // from a read today whenever it is reached through UpdateFb4HDetailsForTheDay.
                meanValues = _sharedPreference.GetStringList(AllPackageWindlessMeanValuesKey)
                    .Select(int.Parse)
                    .ToList();
            }
            else
            {
                meanValues = _sharedPreference.GetStringList(AllPackageWindnoiseMeanValuesKey)
                    .Select(int.Parse)
                    .ToList();
            }
            // The calculator splits the per-read medians into low, moderate and high parts, which
            // replace the summary's previous values rather than adding to them.
            _fb4HCalculator.CalculateSoundLevelDistribution(meanValues, out var low, out var moderate, out var high);
            currentDayFb4HSummaryRecord.Low = low;
            currentDayFb4HSummaryRecord.Moderate = moderate;
            currentDayFb4HSummaryRecord.High = high;
        }

        /// <summary>
        /// Keeps the day's highest truncated maximum level per wind class in shared preferences,
        /// and copies the value for the chosen class to the summary. The class is chosen by
        /// WindlessMinutes, so FillListeningEffortCalculationData must run before this.
        /// </summary>
        private void FillMaximumDbForTheDay(List<Fb4HPackage> fb4HPackages, ref Fb4HSummary currentDayFb4HSummaryRecord, ref Fb4HCalculationDetails currentDayFb4HCalcRecord)
        {
            var windlessDbValues = new List<int>();
            var windnoiseDbValues = new List<int>();
            foreach (var fb4HPackage in fb4HPackages)
            {
                // A wind value up to and including 0.1 counts as windless, and anything higher as
                // wind noise. The same threshold is used in every Fill method so that the counts
                // and lists stay consistent.
                if (fb4HPackage.Wind <= 0.1)
                {
                    // The cast drops any fractional part, so 72.9 becomes 72.
                    var dbValue = (int)fb4HPackage.LevelMax;
                    windlessDbValues.Add(dbValue);
                }
                else
                {
                    var dbValue = (int)fb4HPackage.LevelMax;
                    windnoiseDbValues.Add(dbValue);
                }
            }

            int max;

            if (currentDayFb4HCalcRecord.WindlessMinutes > 0)
            {
                var currentMaximumdB = _fb4HCalculator.CalculateMaximumDb(windlessDbValues);
                var previousDaysMaximumdB = _sharedPreference.GetString(WindlessMax);
                // A missing or empty stored value means no earlier read today for this class, so
                // the current maximum becomes the day's maximum.
                if (string.IsNullOrEmpty(previousDaysMaximumdB))
                {
                    _sharedPreference.SetString(WindlessMax, currentMaximumdB.ToString());
                    max = currentMaximumdB;
                }
                else
                {
                    // If the stored string does not parse, maximumOld is 0, so any positive
                    // current maximum replaces it. For example, stored "85" with current 80 keeps
                    // 85 and writes nothing; current 90 stores "90".
                    int.TryParse(previousDaysMaximumdB, out var maximumOld);
                    if (currentMaximumdB > maximumOld)
                    {
                        _sharedPreference.SetString(WindlessMax, currentMaximumdB.ToString());
                        max = currentMaximumdB;
                    }
                    else
                    {
                        max = maximumOld;
                    }
                }
            }
            else
            {
                var currentMaximumdB = _fb4HCalculator.CalculateMaximumDb(windnoiseDbValues);
                var previousDaysMaximumdB = _sharedPreference.GetString(WindnoiseMax);
                if (string.IsNullOrEmpty(previousDaysMaximumdB))
                {
                    _sharedPreference.SetString(WindnoiseMax, currentMaximumdB.ToString());
                    max = currentMaximumdB;
                }
                else
                {
                    int.TryParse(previousDaysMaximumdB, out var maximumOld);
                    if (currentMaximumdB > maximumOld)
                    {
                        _sharedPreference.SetString(WindnoiseMax, currentMaximumdB.ToString());
                        max = currentMaximumdB;
                    }
                    else
                    {
                        max = maximumOld;
                    }
                }
            }
            currentDayFb4HSummaryRecord.MaximumdB = max;
        }

        /**
         * wind > 0.1 then wind noise else wind less
         */
        private void FillMedianAndAverageDbData(List<Fb4HPackage> fb4HPackages, ref Fb4HSummary currentDayFb4HSummaryRecord)
        {
           
            // Splits this batch's truncated mean levels by wind. It updates the slot, all-day and
            // per-read shared-preference lists, then sets the summary's slot median and all-day
            // average dB. Values are kept as strings because they are stored as shared-preference
            // string lists.
            var windlessDbValues = new List<string>();
            var windnoiseDbValues = new List<string>();
            foreach (var fb4HPackage in fb4HPackages)
            {
                var dbValue = (int)fb4HPackage.LevelMean;
                if (fb4HPackage.Wind <= 0.1)
                {
                    windlessDbValues.Add(dbValue.ToString());
                }
                else
                {
                    windnoiseDbValues.Add(dbValue.ToString());
                }
            }

            // A read booked to a day that has already ended belongs to that day's last slot.
            var currentMeanIndex = DateTime.Now.ToString(DateFormat) == currentDayFb4HSummaryRecord.Date
                ? GetMeanIndex()
                : "Mean48";
            // The slot name stored by the previous read, possibly from an earlier slot. It is
            // empty after the new-day clear.
            var previousDayMeanIndex = _sharedPreference.GetString(MeanIndexKey);
            // First read of the day, or first since the clear: the slot lists start with this
            // batch's values.
            if (string.IsNullOrEmpty(previousDayMeanIndex))
            {
                _sharedPreference.SetString(MeanIndexKey, currentMeanIndex);
                _sharedPreference.SetStringList(WindlessMeanValuesKey, windlessDbValues);
                _sharedPreference.SetStringList(WindnoiseMeanValuesKey, windnoiseDbValues);
            }
            else if (previousDayMeanIndex == currentMeanIndex)
            {
                var windlessValues = _sharedPreference.GetStringList(WindlessMeanValuesKey);
                if (windlessValues != null && windlessValues.Count > 0)
                {
                    windlessValues.AddRange(windlessDbValues);
                    _sharedPreference.SetStringList(WindlessMeanValuesKey, windlessValues);
                }

                var windnoiseValues = _sharedPreference.GetStringList(WindnoiseMeanValuesKey);
                if (windnoiseValues != null && windnoiseValues.Count > 0)
                {
                    windnoiseValues.AddRange(windnoiseDbValues);
                    _sharedPreference.SetStringList(WindnoiseMeanValuesKey, windnoiseValues);
                }
            }
            else if (previousDayMeanIndex != currentMeanIndex)
            {
                // A new slot replaces both lists, so the slot lists never mix readings from two
                // half-hours.
                _sharedPreference.SetString(MeanIndexKey, currentMeanIndex);
                _sharedPreference.SetStringList(WindlessMeanValuesKey, windlessDbValues);
                _sharedPreference.SetStringList(WindnoiseMeanValuesKey, windnoiseDbValues);
            }

            var allWindlessNoiseDbValues = _sharedPreference.GetStringList(AllWindlessNoiseLevelsKey);
            var allWindNoisNoiseDbValues = _sharedPreference.GetStringList(AllWindnoiseNoiseLevelsKey);
            // The all-day lists grow with every read and are only emptied by the new-day clear.
            if (null == allWindlessNoiseDbValues)
            {
                _sharedPreference.SetStringList(AllWindlessNoiseLevelsKey, windlessDbValues);
            }
            else
            {
                allWindlessNoiseDbValues.AddRange(windlessDbValues);
                _sharedPreference.SetStringList(AllWindlessNoiseLevelsKey, allWindlessNoiseDbValues);
            }

            if (null == allWindNoisNoiseDbValues)
            {
                _sharedPreference.SetStringList(AllWindnoiseNoiseLevelsKey, windnoiseDbValues);
            }
            else
            {
                allWindNoisNoiseDbValues.AddRange(windnoiseDbValues);
                _sharedPreference.SetStringList(AllWindnoiseNoiseLevelsKey, allWindNoisNoiseDbValues);
            }

            // One median per read is appended: over the windless levels if this batch has any,
            // otherwise over the wind-noise levels. With 15 packages, one of the two lists is
            // always non-empty.
            if (windlessDbValues.Count > 0)
            {
                var allPackageWindlessMeanValues =
                    windlessDbValues.Select(int.Parse)
                        .ToList();
                var allPackageWindlessMeanMedianValue = _fb4HCalculator.CalculateMedian(allPackageWindlessMeanValues);

                var allPackageWindlessMeanValuesStringList = _sharedPreference.GetStringList(AllPackageWindlessMeanValuesKey);
                if (null == allPackageWindlessMeanValuesStringList)
                {
                    _sharedPreference.SetStringList(AllPackageWindlessMeanValuesKey,
                        new List<string>{allPackageWindlessMeanMedianValue.ToString()});
                }
                else
                {
                    allPackageWindlessMeanValuesStringList.AddRange( new List<string> {
                        allPackageWindlessMeanMedianValue.ToString()
                    });
                    _sharedPreference.SetStringList(AllPackageWindlessMeanValuesKey, allPackageWindlessMeanValuesStringList);
                }
            }
            else
            {
                var allPackageWindnoiseMeanValues =
                    windnoiseDbValues.Select(int.Parse)
                        .ToList();
                var allPackageWindnoiseMeanMedianValue =
                    _fb4HCalculator.CalculateMedian(allPackageWindnoiseMeanValues);

                var allPackageWindnoiseMeanValuesStringList = _sharedPreference.GetStringList(AllPackageWindnoiseMeanValuesKey);
                if (null == allPackageWindnoiseMeanValuesStringList)
                {
                    _sharedPreference.SetStringList(AllPackageWindnoiseMeanValuesKey,
                        new List<string> {allPackageWindnoiseMeanMedianValue.ToString()});
                }
                else
                {
                    allPackageWindnoiseMeanValuesStringList.AddRange(new List<string> {
                        allPackageWindnoiseMeanMedianValue.ToString()
                    });
                    _sharedPreference.SetStringList(AllPackageWindnoiseMeanValuesKey, allPackageWindnoiseMeanValuesStringList);
                }
            }

            // The slot median uses windless values when the slot has any, otherwise wind-noise
            // values. The slot list key is set by one of the branches above on every call that
            // reaches here.
            var windLessStringList = _sharedPreference.GetStringList(WindlessMeanValuesKey);
            List<int> meanValues;
            if (windLessStringList.Count > 0)
            {
                meanValues = windLessStringList
                    .Select(int.Parse)
                    .ToList();
            }
            else
            {
                meanValues = _sharedPreference.GetStringList(WindnoiseMeanValuesKey)
                    .Select(int.Parse)
                    .ToList();
            }

            if (null != meanValues && meanValues.Count > 0)
            {
                var median = _fb4HCalculator.CalculateMedian(meanValues);
                // Repeated reads in one slot overwrite that slot's MeanN with the median of all
                // values collected in the slot so far.
                UpdateMean(median, currentMeanIndex, ref currentDayFb4HSummaryRecord);
            }

            var stringList = _sharedPreference.GetStringList(AllWindlessNoiseLevelsKey);
            // The all-day average prefers windless levels when any exist today, otherwise
            // wind-noise levels. If neither list has entries, AveragedB keeps its previous value.
            if (stringList.Count > 0)
            {
                if (null != stringList && stringList.Count > 0)
                {
                    var intList = stringList
                        .Select(int.Parse)
                        .ToList();
                    currentDayFb4HSummaryRecord.AveragedB = _fb4HCalculator.CalculateAverageDb(intList);
                }
            }
            else
            {
                var strings = _sharedPreference.GetStringList(AllWindnoiseNoiseLevelsKey);
                if (null != strings && strings.Count > 0)
                {
                    var intList = strings
                        .Select(int.Parse)
                        .ToList();
                    currentDayFb4HSummaryRecord.AveragedB = _fb4HCalculator.CalculateAverageDb(intList);
                }
            }
        }

        /// <summary>
        /// Counts each package as one windless or wind-noise minute, and adds its six raw class
        /// counts to the day's per-situation totals for that wind class. The totals persist in the
        /// calculation record, so they accumulate over every read of the day.
        /// </summary>
        private void FillListeningEffortCalculationData(List<Fb4HPackage> fb4HPackages, ref Fb4HCalculationDetails fbCalcRecord, ref Fb4HSummary fbSummaryRecord)
        {
            var class1Raw = 0;
            var class2Raw = 0;
            var class3Raw = 0;
            var class4Raw = 0;
            var class5Raw = 0;
            var class6Raw = 0;

            var class1RawNoise = 0;
            var class2RawNoise = 0;
            var class3RawNoise = 0;
            var class4RawNoise = 0;
            var class5RawNoise = 0;
            var class6RawNoise = 0;

            var windlessMins = 0;
            var windNoiseMins = 0;

            foreach (var fb4HPackage in fb4HPackages)
            {
                if (fb4HPackage.Wind <= 0.1)
                {
                    windlessMins++;
                    class1Raw += fb4HPackage.Class1Raw;
                    class2Raw += fb4HPackage.Class2Raw;
                    class3Raw += fb4HPackage.Class3Raw;
                    class4Raw += fb4HPackage.Class4Raw;
                    class5Raw += fb4HPackage.Class5Raw;
                    class6Raw += fb4HPackage.Class6Raw;
                }
                else
                {
                    windNoiseMins++;
                    class1RawNoise += fb4HPackage.Class1Raw;
                    class2RawNoise += fb4HPackage.Class2Raw;
                    class3RawNoise += fb4HPackage.Class3Raw;
                    class4RawNoise += fb4HPackage.Class4Raw;
                    class5RawNoise += fb4HPackage.Class5Raw;
                    class6RawNoise += fb4HPackage.Class6Raw;
                }
            }

            // These are added to the stored record, so the totals keep growing across reads until
            // a new day creates a fresh record.
            fbCalcRecord.WindlessMinutes += windlessMins;
            fbCalcRecord.WindnoiseMinutes += windNoiseMins;
            fbCalcRecord.WindlessSpeechInQuietMinutes += class1Raw;
            fbCalcRecord.WindlessSpeechInNoiseMinutes += class2Raw;
            fbCalcRecord.WindlessNoiseMinutes += class3Raw;
            fbCalcRecord.WindlessMusicMinutes += class4Raw;
            fbCalcRecord.WindlessCarMinutes += class5Raw;
            fbCalcRecord.WindlessQuietMinutes += class6Raw;

            fbCalcRecord.WindnoiseSpeechInQuietMinutes += class1RawNoise;
            fbCalcRecord.WindnoiseSpeechInNoiseMinutes += class2RawNoise;
            fbCalcRecord.WindnoiseNoiseMinutes += class3RawNoise;
            fbCalcRecord.WindnoiseMusicMinutes += class4RawNoise;
            fbCalcRecord.WindnoiseCarMinutes += class5RawNoise;
            fbCalcRecord.WindnoiseQuietMinutes += class6RawNoise;

            // Listening effort is only computed once the day has 240 counted minutes, which is 16
            // full batches of 15 packages. It is recomputed on every read after that.
            if (fbCalcRecord.WindlessMinutes + fbCalcRecord.WindnoiseMinutes >= 240)
            {
                var allPackageCalculatedSLDValues = new List<float>();
                // Windless levels are preferred when the day has any windless minute. If the
                // chosen all-day list is missing or empty, an empty list is passed to the
                // calculator.
                if (fbCalcRecord.WindlessMinutes > 0)
                {
                    var sldValues = _sharedPreference.GetStringList(AllWindlessNoiseLevelsKey);
                    if (null != sldValues && sldValues.Count > 0)
                    {
                        allPackageCalculatedSLDValues = sldValues
                            .Select(float.Parse)
                            .ToList();
                    }
                }
                else
                {
                    var sldValues = _sharedPreference.GetStringList(AllWindnoiseNoiseLevelsKey);
                    if (null != sldValues && sldValues.Count > 0)
                    {
                        allPackageCalculatedSLDValues = sldValues
                            .Select(float.Parse)
                            .ToList();
                    }
                }

                fbSummaryRecord.ListeningEffort =
                    _fb4HCalculator.CalculateListeningEffort(allPackageCalculatedSLDValues, fbCalcRecord);
                // The notification flag is set only on the read that first makes listening effort
                // available. Once the summary is saved with true, later reads that day do not
                // raise it again.
                if (!fbSummaryRecord.IsListeningEffortAvailable)
                {
                    fbSummaryRecord.IsListeningEffortAvailable = true;
                    _notifyUiAboutListeningEffort = true;
                }
            }
        }

        /// <summary>
        /// Returns every listening situation tied for the highest raw count in one package. For
        /// example, counts 5, 5, 0, 0, 0, 0 return SpeechInQuiet and SpeechInNoise. Because the
        /// maximum starts at 0, a package with all counts zero returns all six.
        /// </summary>
        private List<EnumListeningSituation> GetDominantListeningSituations(Fb4HPackage fb4HPackage)
        {
            var mapping = new Dictionary<EnumListeningSituation, int>();
            mapping.Add(EnumListeningSituation.SpeechInQuiet, fb4HPackage.Class1Raw);
            mapping.Add(EnumListeningSituation.SpeechInNoise, fb4HPackage.Class2Raw);
            mapping.Add(EnumListeningSituation.Noise, fb4HPackage.Class3Raw);
            mapping.Add(EnumListeningSituation.Music, fb4HPackage.Class4Raw);
            mapping.Add(EnumListeningSituation.Car, fb4HPackage.Class5Raw);
            mapping.Add(EnumListeningSituation.Quiet, fb4HPackage.Class6Raw);
            var max = 0;
            var listeningSituations = new List<EnumListeningSituation>();
            foreach (var entry in mapping)
            {
                if (entry.Value >= max)
                {
                    max = entry.Value;
                }
            }
            foreach (var keyValuePair in mapping)
            {
                if (keyValuePair.Value == max)
                {
                    listeningSituations.Add(keyValuePair.Key);
                }
            }
            return listeningSituations;
        }

        private void FillCommunicationBarValue(List<Fb4HPackage> fb4HPackages, ref Fb4HSummary currentDayFb4HSummaryRecord, ref Fb4HCalculationDetails currentDayFb4HCalcRecord)
        {
            var windlessOwnVoiceValues = new List<string>();
            var windnoiseOwnVoiceValues = new List<string>();
            foreach (var fb4HPackage in fb4HPackages)
            {
                var dominantListeningSituations = GetDominantListeningSituations(fb4HPackage);
                // Only packages with a single dominant situation that is neither Car nor Music
                // contribute an own-voice value. Ties, including all-zero packages, are left out.
                if (1 == dominantListeningSituations.Count)
                {
                    if (EnumListeningSituation.Car != dominantListeningSituations[0] &&
                        EnumListeningSituation.Music != dominantListeningSituations[0])
                    {
                        if (fb4HPackage.Wind <= 0.1)
                        {
                            windlessOwnVoiceValues.Add(fb4HPackage.OwnVoiceRaw.ToString());
                        }
                        else
                        {
                            windnoiseOwnVoiceValues.Add(fb4HPackage.OwnVoiceRaw.ToString());
                        }
                    }
                }
            }

            // The own-voice lists grow over the whole day and are only emptied by the new-day
            // clear.
            var previousWindlessOvdValues = _sharedPreference.GetStringList(WindlessOvdValuesKey);
            var previousWindNoiseOvdValues = _sharedPreference.GetStringList(WindnoiseOvdValuesKey);
            if (null == previousWindlessOvdValues)
            {
                _sharedPreference.SetStringList(WindlessOvdValuesKey, windlessOwnVoiceValues);
            }
            else
            {
                previousWindlessOvdValues.AddRange(windlessOwnVoiceValues);
                _sharedPreference.SetStringList(WindlessOvdValuesKey, previousWindlessOvdValues);
            }

            if (null == previousWindNoiseOvdValues)
            {
                _sharedPreference.SetStringList(WindnoiseOvdValuesKey, windnoiseOwnVoiceValues);
            }
            else
            {
                previousWindNoiseOvdValues.AddRange(windnoiseOwnVoiceValues);
                _sharedPreference.SetStringList(WindnoiseOvdValuesKey, previousWindNoiseOvdValues);
            }

            // The same 240-minute threshold as listening effort, computed from the day's windless
            // and wind-noise minute totals. It is separate from the usage cap of the same name.
            var totalMins = currentDayFb4HCalcRecord.WindlessMinutes + currentDayFb4HCalcRecord.WindnoiseMinutes;
            if (totalMins >= 240)
            {
                Log.Message($"{LogTag} total mins : {totalMins} Calculate communication bar value ");
                var valuesList = new List<int>();
                // Windless own-voice values are preferred whenever the day has any windless
                // minute. A missing or empty list passes an empty list to the calculator.
                if (currentDayFb4HCalcRecord.WindlessMinutes > 0)
                {
                    var windlessOvdValues = _sharedPreference.GetStringList(WindlessOvdValuesKey);
                    if (null != windlessOvdValues && windlessOvdValues.Count > 0)
                    {
                        valuesList = windlessOvdValues.Select(int.Parse)
                            .ToList();
                    }
                }
                else
                {
                    var windNoiseOvdValues = _sharedPreference.GetStringList(WindnoiseOvdValuesKey);
                    if (null != windNoiseOvdValues && windNoiseOvdValues.Count > 0)
                    {
                        valuesList = windNoiseOvdValues.Select(int.Parse)
                            .ToList();
                    }
                }

                double value = _fb4HCalculator.CalculateActivityPattern(valuesList);
                // The calculator's fraction is scaled to a whole percentage by truncation, so
                // 0.456 becomes 45.
                currentDayFb4HSummaryRecord.CommunicationBar = (int) (value * 100);

                // This availability flag is set once and is not signalled to the UI through the
                // callback.
                if (!currentDayFb4HSummaryRecord.IsCommunicationBarAvailable)
                {
                    currentDayFb4HSummaryRecord.IsCommunicationBarAvailable = true;
                }
            }
        }

        /// <summary>
        /// Finds the previous day's calculation record by parsing the booked date, stepping back
        /// one day and formatting the result with the same pattern. AddDays handles month and year
        /// boundaries, so the first of a month maps to the last day of the previous month.
        /// </summary>
        private Fb4HCalculationDetails GetPreviousDayFb4HCalculationDetails(string currentDate)
        {
            var cultureInfo = CultureInfo.CurrentCulture.Name;

            DateTime parsedDate;
            // For culture names starting with ar- or th-, the booked date string is not parsed
            // with the invariant culture. The current clock time is used as the base instead.
            if (cultureInfo != null && (cultureInfo.StartsWith("ar-") || cultureInfo.StartsWith("th-")))
            {
                parsedDate = DateTime.Now;
            }
            else
            {
                parsedDate = DateTime.ParseExact(currentDate, DateFormat, CultureInfo.InvariantCulture);
            }

            var previousDayDate = parsedDate.AddDays(-1).ToString(DateFormat);
            return _fb4HDataManager.GetFb4HCalculationDetails(previousDayDate);
        }

        /// <summary>
        /// Mirrors GetPreviousDayFb4HCalculationDetails for the summary record. Both must derive
        /// the same previous date, because the gap split only runs when both records are found.
        /// </summary>
        private Fb4HSummary GetPreviousDayFb4HSummary(string currentDate)
        {
            var cultureInfo = CultureInfo.CurrentCulture.Name;

            DateTime parsedDate;
            if (cultureInfo != null && (cultureInfo.StartsWith("ar-") || cultureInfo.StartsWith("th-")))
            {
                parsedDate = DateTime.Now;
            }
            else
            {
                parsedDate = DateTime.ParseExact(currentDate, DateFormat, CultureInfo.InvariantCulture);
            }
            var previousDayDate = parsedDate.AddDays(-1).ToString(DateFormat);
            return _fb4HDataManager.GetFb4HSummary(previousDayDate);
        }
        /// <summary>
        /// Maps the time of day to one of 48 half-hour slots. For example, 13:45 is 825 minutes;
        /// 825 / 30 = 27, plus 1 gives "Mean28". 00:00 gives "Mean1" and 23:59 gives "Mean48".
        /// </summary>
        private string GetMeanIndex()
        {
            int minsInADay = TotalMinsOver() / 30 + 1;
            return "Mean" + minsInADay;
        }

        /// <summary>
        /// Returns the minutes since local midnight, hour × 60 + minute, in the range 0 to 1439.
        /// For example, 23:59 gives 1439. Seconds are dropped by the format.
        /// </summary>
        private int TotalMinsOver()
        {
            string dateTimeFormat = "MMddyyyy H:mm";
            var dateTime = DateTime.ParseExact(DateTime.Now.ToString(dateTimeFormat), dateTimeFormat,
                CultureInfo.InvariantCulture);
            var hours = dateTime.Hour;
            var mins = dateTime.Minute;
            return (hours * 60) + mins;
        }

        /// <summary>
        /// Writes the median into the summary field named by the slot string. Only "Mean1" to
        /// "Mean48" match; any other string leaves the summary unchanged.
        /// </summary>
        private void UpdateMean(int currentMean, string currentMeanIndex, ref Fb4HSummary fb4HSummary)
        {
            switch (currentMeanIndex)
            {
                case "Mean1":
                    fb4HSummary.Mean1 = currentMean;
                    break;

                case "Mean2":
                    fb4HSummary.Mean2 = currentMean;
                    break;

                case "Mean3":
                    fb4HSummary.Mean3 = currentMean;
                    break;

                case "Mean4":
                    fb4HSummary.Mean4 = currentMean;
                    break;

                case "Mean5":
                    fb4HSummary.Mean5 = currentMean;
                    break;

                case "Mean6":
                    fb4HSummary.Mean6 = currentMean;
                    break;

                case "Mean7":
                    fb4HSummary.Mean7 = currentMean;
                    break;

                case "Mean8":
                    fb4HSummary.Mean8 = currentMean;
                    break;

                case "Mean9":
                    fb4HSummary.Mean9 = currentMean;
                    break;

                case "Mean10":
                    fb4HSummary.Mean10 = currentMean;
                    break;

                case "Mean11":
                    fb4HSummary.Mean11 = currentMean;
                    break;

                case "Mean12":
                    fb4HSummary.Mean12 = currentMean;
                    break;

                case "Mean13":
                    fb4HSummary.Mean13 = currentMean;
                    break;

                case "Mean14":
                    fb4HSummary.Mean14 = currentMean;
                    break;

                case "Mean15":
                    fb4HSummary.Mean15 = currentMean;
                    break;

                case "Mean16":
                    fb4HSummary.Mean16 = currentMean;
                    break;

                case "Mean17":
                    fb4HSummary.Mean17 = currentMean;
                    break;

                case "Mean18":
                    fb4HSummary.Mean18 = currentMean;
                    break;

                case "Mean19":
                    fb4HSummary.Mean19 = currentMean;
                    break;

                case "Mean20":
                    fb4HSummary.Mean20 = currentMean;
                    break;

                case "Mean21":
                    fb4HSummary.Mean21 = currentMean;
                    break;

                case "Mean22":
                    fb4HSummary.Mean22 = currentMean;
                    break;

                case "Mean23":
                    fb4HSummary.Mean23 = currentMean;
                    break;

                case "Mean24":
                    fb4HSummary.Mean24 = currentMean;
                    break;

                case "Mean25":
                    fb4HSummary.Mean25 = currentMean;
                    break;

                case "Mean26":
                    fb4HSummary.Mean26 = currentMean;
                    break;

                case "Mean27":
                    fb4HSummary.Mean27 = currentMean;
                    break;

                case "Mean28":
                    fb4HSummary.Mean28 = currentMean;
                    break;

                case "Mean29":
                    fb4HSummary.Mean29 = currentMean;
                    break;

                case "Mean30":
                    fb4HSummary.Mean30 = currentMean;
                    break;

                case "Mean31":
                    fb4HSummary.Mean31 = currentMean;
                    break;

                case "Mean32":
                    fb4HSummary.Mean32 = currentMean;
                    break;

                case "Mean33":
                    fb4HSummary.Mean33 = currentMean;
                    break;

                case "Mean34":
                    fb4HSummary.Mean34 = currentMean;
                    break;

                case "Mean35":
                    fb4HSummary.Mean35 = currentMean;
                    break;

                case "Mean36":
                    fb4HSummary.Mean36 = currentMean;
                    break;

                case "Mean37":
                    fb4HSummary.Mean37 = currentMean;
                    break;

                case "Mean38":
                    fb4HSummary.Mean38 = currentMean;
                    break;

                case "Mean39":
                    fb4HSummary.Mean39 = currentMean;
                    break;

                case "Mean40":
                    fb4HSummary.Mean40 = currentMean;
                    break;

                case "Mean41":
                    fb4HSummary.Mean41 = currentMean;
                    break;

                case "Mean42":
                    fb4HSummary.Mean42 = currentMean;
                    break;

                case "Mean43":
                    fb4HSummary.Mean43 = currentMean;
                    break;

                case "Mean44":
                    fb4HSummary.Mean44 = currentMean;
                    break;

                case "Mean45":
                    fb4HSummary.Mean45 = currentMean;
                    break;

                case "Mean46":
                    fb4HSummary.Mean46 = currentMean;
                    break;

                case "Mean47":
                    fb4HSummary.Mean47 = currentMean;
                    break;

                case "Mean48":
                    fb4HSummary.Mean48 = currentMean;
                    break;
            }
        }

        /// <summary>
        /// Compares the instrument id with the configured left address first, then the right one.
        /// The string comparison is ordinal and case-sensitive. An id matching neither gives
        /// Unknown.
        /// </summary>
        private EnumEarSide GetEarSide(string hiId)
        {
            var locator = Locator.Current;
            _configurationManager = locator.Resolve<IFoundationConfigurationManager>();
            if (hiId.Equals(_configurationManager.RfAddressLeft))
            {
                return EnumEarSide.Left;
            }

            if (hiId.Equals(_configurationManager.RfAddressRight))
            {
                return EnumEarSide.Right;
            }

            return EnumEarSide.Unknown;
        }
    }
}
