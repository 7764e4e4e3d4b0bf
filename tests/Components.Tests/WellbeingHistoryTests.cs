/*
 * Checks the physical activity history and the activity-to-icon converter. The history test stores
 * three FIT packets of yesterday morning straight into the package repository, initializes
 * HistoryViewModel for physical activity, passes it the next published wellbeing data and reads
 * the formatted durations from its content view model.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Forms.Converters;
using Component.Wellbeing.NormeVan.Forms.Helper;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.ViewModel;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using Xunit;

namespace Components.Tests
{
    public class WellbeingHistoryTests
    {
        [Fact]
        public async Task HistoryShowsTheLastSevenDaysComputedFromStoredPackages()
        {
            var host = new ComponentsHost();
            // 9 o'clock yesterday, so all three packets, 45 minutes in all, fall into the morning
            // part of one local day.
            var yesterday = DateTime.Today.AddDays(-1).AddHours(9);
            // Packets 1 and 2 carry mobility class 4 and packet 3 class 5; at 15 minutes each that
            // gives the 0:30 moderate, 0:15 fast and 0:45 overall asserted below.
            var packets = ComponentsHost.Packet(yesterday, 1, 4)
                .Concat(ComponentsHost.Packet(yesterday.AddMinutes(15), 2, 4))
                .Concat(ComponentsHost.Packet(yesterday.AddMinutes(30), 3, 5)).ToList();
            await host.Get<IFitbitPackageRepository>().SaveAll(packets);

            var history = host.Get<HistoryViewModel>();
            history.Initialize(NormeVanCategory.PhysicalActivity);
            history.Update(await host.NextWellbeingData());

            // The cast holds only because the history was initialized for physical activity.
            var content = (PhysicalActivityHistoryContentViewModel)history.HistoryContentViewModel;
            Assert.Equal("0:30", content.ModerateMovementDuration);
            Assert.Equal("0:15", content.FastMovementDuration);
            Assert.Equal("0:45", content.OverallDurationLabel);
            Assert.NotNull(history.ActivityChartView);
        }

        [Theory]
        [InlineData(Activity.FastMovement, NormeVanFontIcons.FastMovement)]
        [InlineData(Activity.ModerateMovement, NormeVanFontIcons.ModerateMovement)]
        [InlineData(Activity.Wearing, NormeVanFontIcons.HearingActivity)]
        public void EachActivityTileGetsItsIcon(Activity activity, string icon)
        {
            var converter = new ActivityToIconConverter();

            // The converter is called with no parameter and the invariant culture.
            Assert.Equal(icon, converter.Convert(activity, typeof(string), null, CultureInfo.InvariantCulture));
        }
    }
}
