/*
 * Backs a view of stored Fitbit packages plus export and test-data tools. Packages are loaded from
 * the repository on a background task, sorted newest first and kept in a list;
 * DisplayFitbitPackages takes ten at a time and shows them as indented JSON in FitbitPackages, and
 * ViewMore shows the next ten. Each read also updates ReadoutTime and NumberOfPackages. The export
 * command writes actual activities, historic activities and all packages as three CSV files, zips
 * them and calls ShareFunction, while the fake-data command saves generated packages and reloads.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Data.Commands;
using Command = Component.Wellbeing.Data.Commands.Command;
using Component.Wellbeing.Data.Services;
using Component.Wellbeing.Data.Utils;
using Newtonsoft.Json;
using System;
using Environment = System.Environment;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Component.Wellbeing.Data.ViewModels
{
    public class FitbitPackageViewModel : INotifyPropertyChanged
    {
        private readonly IFitbitPackageRepository _fitbitPackageRepository;
        private readonly IActivityCalculator _activityCalculator;
        private string _fitbitPackages;
        private int _numberOfPackages;
        private long _readoutTime;
        private List<FitbitPackage> _fitbitPackageCollection;
        /// <summary>
        /// Guards _fitbitPackageCollection, which the background load in RefreshPackages replaces
        /// and DisplayFitbitPackages shrinks, against concurrent ViewMore calls.
        /// </summary>
        private readonly object _collectionLock = new object();
        private int _createFakeDataAmountDays = 365;

        private const string ActualActivitiesFileName = "ActualActivities.csv";
        private const string HistoricActivitiesFileName = "HistoricActivities.csv";
        private const string FitbitPackagesFileName = "FitbitPackages.csv";
        private const string WellbeingDataArchiveFileName = "WellbeingData.zip";

        /// <summary>
        /// The three CSV files and the zip archive are all written here, and the default
        /// ShareFunction shares the archive from this folder.
        /// </summary>
        private static readonly string StoragePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        /// <summary>
        /// Settable so a different share action can replace it; the default hands the zip archive
        /// from the export command to the platform share dialog.
        /// </summary>
        public Func<Task> ShareFunction { get; set; } = async () =>
        {
            var request = new ShareFileRequest
            {
                Title = $"Wellbeing data CSV export {DateTime.Now}",
                File = new ShareFile(Path.Combine(StoragePath, WellbeingDataArchiveFileName))
            };

            await Share.RequestAsync(request);
        };

        public string FitbitPackages
        {
            get { return _fitbitPackages; }
            private set
            {
                _fitbitPackages = value;
                OnPropertyChanged(nameof(FitbitPackages));
            }
        }

        public int CreateFakeDataAmountDays
        {
            get => _createFakeDataAmountDays;
            set
            {
                _createFakeDataAmountDays = value;
                OnPropertyChanged(nameof(CreateFakeDataAmountDays));
            }
        }

        public int NumberOfPackages
        {
            get => _numberOfPackages;
            set
            {
                _numberOfPackages = value;
                OnPropertyChanged(nameof(NumberOfPackages));
            }
        }

        public long ReadoutTime
        {
            get => _readoutTime;
            set
            {
                _readoutTime = value;
                OnPropertyChanged(nameof(ReadoutTime));
            }
        }

        public ICommand ViewMoreCommand { get; set; }
        public ICommand ExportDbToCsvCommand { get; set; }
        public ICommand CreateFakeDataCommand { get; set; }

        /// <summary>
        /// The constructor starts the first load in the background and returns before it finishes,
        /// so FitbitPackages stays empty and NumberOfPackages stays 0 until then.
        /// </summary>
        public FitbitPackageViewModel(IFitbitPackageRepository repository, IActivityCalculator activityCalculator)
        {
            FitbitPackages = string.Empty;
            _fitbitPackageRepository = repository;
            _activityCalculator = activityCalculator;
            ViewMoreCommand = new Command(OnViewMoreCommand, () => true);
            ExportDbToCsvCommand = new Command(async () => await OnExportDbToCsvCommandAsync(), () => true);
            CreateFakeDataCommand = new Command(async () => await OnCreateFakeDataCommandAsync(), () => true);
            RefreshPackages();
        }

        public void RefreshPackages()
        {
            // Nothing awaits this task, and the property-changed events it raises come from a
            // thread-pool thread.
            Task.Run(async () =>
            {
                var packages = await GetFitbitPackages();
                // The lock is taken only after the read, so a slow repository does not block
                // ViewMore. The freshly sorted list replaces whatever was left of the previous
                // page queue, and the first page is shown.
                lock (_collectionLock)
                {
                    _fitbitPackageCollection = packages;
                    DisplayFitbitPackages();
                }
            });
        }

        private void OnViewMoreCommand()
        {
            lock (_collectionLock)
            {
                // Before the first load finishes the collection is null and the command does
                // nothing; once every page has been consumed it shows an empty JSON array.
                if (_fitbitPackageCollection != null)
                    DisplayFitbitPackages();
            }
        }

        private async Task OnExportDbToCsvCommandAsync()
        {
            using (var csvExport = new WellbeingDataCsvExport())
            {
                var actualActivitiesFile = Path.Combine(StoragePath, ActualActivitiesFileName);
                var historicActivitiesFile = Path.Combine(StoragePath, HistoricActivitiesFileName);
                var fitbitPackagesFile = Path.Combine(StoragePath, FitbitPackagesFileName);

                // The export needs the concrete ActivityCalculator for ActualActivities and
                // HistoricActivities; registering any other IActivityCalculator makes this cast
                // throw.
                var activityCalculator = (ActivityCalculator)_activityCalculator;
                // CreateCsvData returns an error message instead of throwing, so a failed
                // conversion still writes a file, containing that text.
                File.WriteAllText(actualActivitiesFile, csvExport.CreateCsvData(await activityCalculator.ActualActivities()));
                File.WriteAllText(historicActivitiesFile, csvExport.CreateCsvData(await activityCalculator.HistoricActivities()));
                // GetFitbitPackages reads the repository again, so this export also updates
                // ReadoutTime and NumberOfPackages.
                File.WriteAllText(fitbitPackagesFile, csvExport.CreateCsvData(await GetFitbitPackages()));

                // The earlier archive is removed, so Update mode creates a fresh one.
                File.Delete(Path.Combine(StoragePath, WellbeingDataArchiveFileName));
                using (var zip = ZipFile.Open(Path.Combine(StoragePath, WellbeingDataArchiveFileName), ZipArchiveMode.Update))
                {
                    zip.CreateEntryFromFile(actualActivitiesFile, ActualActivitiesFileName);
                    zip.CreateEntryFromFile(historicActivitiesFile, HistoricActivitiesFileName);
                    zip.CreateEntryFromFile(fitbitPackagesFile, FitbitPackagesFileName);
                }

                await ShareFunction();
            }
        }

        private async Task OnCreateFakeDataCommandAsync()
        {
            var fakePackages = CreateFakePackages(CreateFakeDataAmountDays);
            await _fitbitPackageRepository.SaveAll(fakePackages);
            RefreshPackages();
        }

        private async Task<List<FitbitPackage>> GetFitbitPackages()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            // Only the repository read is timed; the sort below is not part of ReadoutTime.
            var fitbitPackages = await _fitbitPackageRepository.GetAll(TimeZoneInfo.Local);
            stopwatch.Stop();

            ReadoutTime = stopwatch.ElapsedMilliseconds;

            // The newest FetchTime comes first, and packages with the same FetchTime are ordered
            // by higher Order first.
            var sortedPackages = fitbitPackages.OrderByDescending(package => package.FetchTime)
                .ThenByDescending(package => package.Order)
                .ToList();
            NumberOfPackages = sortedPackages.Count;

            return sortedPackages;
        }

        private void DisplayFitbitPackages()
        {
            // Must run under _collectionLock. Each call shows up to ten packages and removes them,
            // so the list works as a queue of pages: with 25 packages the first call shows 1-10,
            // the next 11-20, then 21-25, then an empty array.
            var collectionCount = _fitbitPackageCollection.Count;

            if (collectionCount > 10)
            {
                // Take is lazy, so TransformToJson has to serialize before RemoveRange; in the
                // reverse order it would pick up the next ten items.
                TransformToJson(_fitbitPackageCollection.Take(10));
                _fitbitPackageCollection.RemoveRange(0, 10);
            }
            else
            {
                TransformToJson(_fitbitPackageCollection);
                _fitbitPackageCollection.RemoveRange(0, collectionCount);
            }
        }

        private void TransformToJson(IEnumerable<FitbitPackage> fitbitPackages)
        {
            FitbitPackages = JsonConvert.SerializeObject(fitbitPackages, Formatting.Indented);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static IEnumerable<FitbitPackage> CreateFakePackages(int amountOfDays)
        {
            var fakePackets = new List<FitbitPackage>();

            var startOfToday = DateTime.Now.Date;
            // The first generated day is amountOfDays - 1 days before today, so the last one is
            // today: with 365, tomorrow's midnight minus 365 days lands 364 days back. Each day
            // adds 1080 packages (72 × 15), so the default produces 394200.
            var tenDaysAgo = startOfToday.AddDays(1) - TimeSpan.FromDays(amountOfDays);

            for (int i = 0; i < amountOfDays; i++)
                fakePackets.AddRange(CreatePackagesForOneDay(tenDaysAgo.AddDays(i)));

            return fakePackets;
        }

        private static IEnumerable<FitbitPackage> CreatePackagesForOneDay(DateTime startTime)
        {
            var fakePackages = new List<FitbitPackage>();
            // Slots start at 06:00 and run every 15 minutes; 72 slots cover the 18 hours up to
            // midnight, and the last one starts at 23:45.
            startTime = startTime.AddHours(6);

            for (int i = 0; i < 72; i++)
            {
                var fakeTime = startTime.AddMinutes(i * 15);
                fakePackages.AddRange(CreatePackagesForOnePacket(fakeTime));
            }

            return fakePackages;
        }

        private static IEnumerable<FitbitPackage> CreatePackagesForOnePacket(DateTime startTime)
        {
            // All 15 one-minute packages of a slot share this GUID, so each 15-minute slot becomes
            // one packet ID with 15 entries.
            var packageId = Guid.NewGuid().ToString();
            var fakePackages = new List<FitbitPackage>();

            for (int i = 0; i < 15; i++)
            {
                var timeStamp = startTime.AddMinutes(i);

                // The min and max timestamps are equal, and the raw values are set equal to, or
                // one above, SocialActivityConfiguration constants.
                var package = new FitbitPackage
                               {
                                   EstimatedTimestampMin = timeStamp,
                                   EstimatedTimestampMax = timeStamp,
                                   PacketGuid = packageId,
                                   Class1Raw = SocialActivityConfiguration.PCntClaThr,
                                   Class2Raw = SocialActivityConfiguration.PCntSinThr + 1,
                                   LevelMean = SocialActivityConfiguration.PCntLvlLimLo + 1,
                                   OwnVoiceRaw = SocialActivityConfiguration.PCntOvdThr + 1,
                                   MobilityClass = 6
                               };
                fakePackages.Add(package);
            }
            return fakePackages;
        }
    }
}
