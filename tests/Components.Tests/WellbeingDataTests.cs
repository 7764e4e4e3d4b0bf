using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.ViewModels;
using Xunit;

namespace Components.Tests
{
    public class WellbeingDataTests
    {
        [Fact]
        public async Task StoredFitPacketsBecomeActivityMinutesSocialScoresAndCsv()
        {
            var host = new ComponentsHost();
            var morning = DateTime.Today.AddHours(8);
            var packets = Enumerable.Range(1, 4)
                .SelectMany(n => ComponentsHost.Packet(morning.AddMinutes(15 * (n - 1)), n, n == 1 ? 4u : 1u)).ToList();
            await host.Get<IFitbitPackageRepository>().SaveAll(packets);

            var data = await host.NextWellbeingData();

            Assert.Equal(TimeSpan.FromMinutes(15), data.ForActualPeriod(ActualPeriod.Today, Activity.ModerateMovement).Duration);
            Assert.Equal(TimeSpan.FromMinutes(60), data.ForActualPeriod(ActualPeriod.Today, Activity.Wearing).Duration);
            Assert.Equal(1, data.ForActualPeriod(ActualPeriod.Today, Activity.Social).Level);

            var viewModel = host.Get<FitbitPackageViewModel>();
            var shared = new TaskCompletionSource<bool>();
            viewModel.ShareFunction = () => { shared.TrySetResult(true); return Task.CompletedTask; };
            viewModel.ExportDbToCsvCommand.Execute(null);
            await shared.Task.WaitAsync(TimeSpan.FromSeconds(20));

            var archive = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WellbeingData.zip");
            using var zip = ZipFile.OpenRead(archive);
            var actual = new StreamReader(zip.GetEntry("ActualActivities.csv").Open()).ReadToEnd();
            var stored = new StreamReader(zip.GetEntry("FitbitPackages.csv").Open()).ReadToEnd();
            Assert.Contains(",00:15:00,", actual.Split('\n').Single(l => l.EndsWith("Today,ModerateMovement")));
            Assert.Equal(61, stored.Split('\n').Length);
        }
    }
}
