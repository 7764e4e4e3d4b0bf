/*
 * Debug page model showing a summary of stored Fitbit packages: how many there are and the fetch
 * times of the oldest and newest. FetchAndUpdateFitbitData reads all packages from the repository
 * and fills three string properties bound to the page. It runs on every navigation to the page and
 * from UpdateOldestFitbitDateCommand. AddDebugData, bound to AddOldDataCommand, saves four sample
 * packages with fixed offsets from the current time and then refreshes the same properties.
 */
using System.Globalization;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Wellbeing.Contracts.Models;

namespace DRALADEX.Core.ViewModels.NormeVan
{
    /// <summary>
    /// Wellbeing Data Debug Page
    /// </summary>
    public class WellbeingDataDebugViewModel: BaseViewModel
    {
        private readonly IFitbitPackageRepository _fitbitPackageRepository;

        /// <summary>
        /// AddOldDataCommand
        /// </summary>
        public IAsyncCommand AddOldDataCommand { get; }

        /// <summary>
        /// UpdateOldestFitbitDateCommand
        /// </summary>
        public IAsyncCommand UpdateOldestFitbitDateCommand { get; }

        private string _oldestPackageDate;
        /// <summary>
        /// OldestPackageDate
        /// </summary>
        public string OldestPackageDate
        {
            get => _oldestPackageDate;
            set => SetProperty(ref _oldestPackageDate, value);
        }
        
        private string _newestPackageDate;
        /// <summary>
        /// NewestPackageDate
        /// </summary>
        public string NewestPackageDate
        {
            get => _newestPackageDate;
            set => SetProperty(ref _newestPackageDate, value);
        }
        
        private string _numberOfFitbitPackages;
        /// <summary>
        /// NumberOfFitBitPackages
        /// </summary>
        public string NumberOfFitBitPackages
        {
            get => _numberOfFitbitPackages;
            set => SetProperty(ref _numberOfFitbitPackages, value);
        }

        /// <summary>
        /// Fetches OldestFitbitDate and updates labels.
        /// </summary>
        public async Task FetchAndUpdateFitbitData()
        {
            var fitbitPackages = await _fitbitPackageRepository.GetAll(TimeZoneInfo.Local);

            if (fitbitPackages.Any())
            {
                // The count includes null entries while the ordering below drops them, so the
                // count can exceed the number of packages the dates come from.
                NumberOfFitBitPackages = fitbitPackages.Count().ToString(CultureInfo.InvariantCulture);
                // Sorted ascending by FetchTime, so the last element is the newest and the first
                // the oldest; OrderBy is stable, so equal times keep their stored order.
                var orderedFitbitPackages = fitbitPackages.Where(x => x != null)
                                                          .OrderBy(f => f.FetchTime);

                var packageWithNewestDate = orderedFitbitPackages.LastOrDefault();
                var oldestPackage = orderedFitbitPackages.FirstOrDefault();

                // A FetchTime of DateTime.MinValue is treated as unset and shown as invalid; other
                // times use the invariant culture, giving month/day/year with 24-hour time.
                NewestPackageDate = packageWithNewestDate.FetchTime != DateTime.MinValue 
                    ? packageWithNewestDate.FetchTime.ToString(CultureInfo.InvariantCulture) 
                    : "Invalid fitbit data.";
                OldestPackageDate = oldestPackage.FetchTime != DateTime.MinValue 
                    ? oldestPackage.FetchTime.ToString(CultureInfo.InvariantCulture) 
                    : "Invalid fitbit data.";
            }
            else
            {
                // An empty repository resets all three labels so values from an earlier fetch do
                // not linger.
                NumberOfFitBitPackages = "0";
                NewestPackageDate = "No fitbit data available.";
                OldestPackageDate = "No fitbit data available.";
            }
        }

        /// <inheritdoc/>
        public override async Task OnNavigatedTo(INavigationParameters parameters)
            => await FetchAndUpdateFitbitData();

        /// <summary>
        /// Initializes a new instance of the <see cref="WellbeingDataDebugViewModel"/> class.
        /// </summary>
        /// <param name="fitbitPackageRepository">The fitbit package repository.</param>
        public WellbeingDataDebugViewModel(IFitbitPackageRepository fitbitPackageRepository)
        {
            _fitbitPackageRepository = fitbitPackageRepository;

            // Both commands ignore their parameter; the add command saves and then refreshes, the
            // update command only refreshes.
            AddOldDataCommand = new AsyncCommand(async _ => await AddDebugData());
            UpdateOldestFitbitDateCommand = new AsyncCommand(async _ => await FetchAndUpdateFitbitData());
        }

        /// <summary>
        /// Adds four fitbit packets to the database - two have dates in the past.
        /// </summary>
        public async Task AddDebugData()
        {
            var list = new List<FitbitPackage>
            {
                new ()
                {
                    // Example: package 1 is one year and 20 days before now and package 2 one year
                    // and 30 days before, so package 2 shows as oldest; packages 3 and 4 both use
                    // the current time, with DateTime.Now read separately for each.
                    FetchTime = DateTime.Now.AddYears(-1).AddDays(-20),
                    Guid = Guid.NewGuid().ToString(),
                    PackageNumber = 1,
                    OperationTimeCounter = 1,
                    Order = 5
                },
                new()
                {
                    FetchTime = DateTime.Now.AddYears(-1).AddDays(-30),
                    Guid = Guid.NewGuid().ToString(),
                    PackageNumber = 2,
                    OperationTimeCounter = 2,
                    Order = 5
                },
                new()
                {
                    FetchTime = DateTime.Now,
                    Guid = Guid.NewGuid().ToString(),
                    PackageNumber = 3,
                    OperationTimeCounter = 3,
                    Order = 5
                },
                new()
                {
                    FetchTime = DateTime.Now,
                    Guid = Guid.NewGuid().ToString(),
                    PackageNumber = 4,
                    OperationTimeCounter = 4,
                    Order = 5
                }
            };

            // Saving before the refresh makes the labels include the new packages; each call adds
            // four more packages with fresh Guid strings.
            await _fitbitPackageRepository.SaveAll(list);
            await FetchAndUpdateFitbitData();
        }
    }
}
