using System;
using System.IO;
using Component.Contracts.Models;
using DRALADEX.Core.Components.Contracts.Services;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The components' settings (feature state, notice dates, ...) are kept in the app database by the app's
    /// configuration service: they survive a restart, and a setting never stored reads as its default.
    /// </summary>
    public class ComponentConfigurationTests : IDisposable
    {
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), $"draladex-{Guid.NewGuid():N}.db3");

        public void Dispose() => File.Delete(_dbPath);

        private ConfigurationService OpenService() => new ConfigurationService(
            new DraladexDatabaseService(new SqLiteConnectionWrapper(new SQLiteConnection(_dbPath, true)), NullLogger<DraladexDatabaseService>.Instance));

        [Fact]
        public async System.Threading.Tasks.Task SettingSurvivesARestartAndAnUnsetOneReadsItsDefault()
        {
            var noticeDate = new ConfigurationKey<DateTime>("FwNotificationDateRequest", "FwNotificationDate", DateTime.MinValue);
            var shownAt = new DateTime(2024, 5, 6, 7, 8, 9);

            var service = OpenService();
            Assert.Equal(DateTime.MinValue, await service.GetConfiguration(noticeDate));
            await service.SetConfiguration(noticeDate, shownAt);

            // a new service on a new connection, as after an app restart
            var restarted = OpenService();
            Assert.True(await restarted.ContainsConfiguration(noticeDate));
            Assert.Equal(shownAt, await restarted.GetConfiguration(noticeDate));
        }
    }
}
