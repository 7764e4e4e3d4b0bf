using System;
using System.IO;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.TableOperations;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Tracking;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The app's SQLite database: on an app upgrade DbUpdateService rebuilds a table of an older schema, a local data manager keeps its rows.
    /// </summary>
    [Collection("Locator")]
    public class DatabaseTests : IDisposable
    {
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), $"draladex-{Guid.NewGuid():N}.db3");

        public void Dispose() => File.Delete(_dbPath);

        private SqLiteConnectionWrapper OpenConnection() => new SqLiteConnectionWrapper(new SQLiteConnection(_dbPath, true));

        private class AppVersion : IVersionTrackingService
        {
            public string CurrentVersion => "2.7.0";
        }

        [Fact]
        public void AppUpgradeRebuildsAnOlderTableKeepingItsRows()
        {
            var ratingDate = new DateTime(2021, 3, 4, 5, 6, 7);
            // the table as an older app version left it: no QuestionsJson column
            var row = UpgradeOlderTable("InitialQuestionId integer, Rating integer, RatingDate bigint",
                "INSERT INTO DailySatisfaction (InitialQuestionId, Rating, RatingDate) VALUES (?, ?, ?)", 7, (int)Rating.Four, ratingDate.Ticks);

            Assert.Contains("QuestionsJson", new SqlConnectionHelper<DailySatisfaction>(OpenConnection()).GetColumnNameList("DailySatisfaction"));
            Assert.Equal(7, row.InitialQuestionId);
            Assert.Equal(Rating.Four, row.Rating);
            Assert.Equal(ratingDate, row.RatingDate);
        }

        [Fact]
        public void AppUpgradeKeepsTheRatingsOfATableWithoutInitialQuestionId()
        {
            var ratingDate = new DateTime(2020, 1, 2, 3, 4, 5);
            // the table as an older app version left it: no InitialQuestionId, no QuestionsJson column
            var row = UpgradeOlderTable("Rating integer, RatingDate bigint",
                "INSERT INTO DailySatisfaction (Rating, RatingDate) VALUES (?, ?)", (int)Rating.Two, ratingDate.Ticks);

            Assert.NotNull(row);
            Assert.Equal(Rating.Two, row.Rating);
            Assert.Equal(ratingDate, row.RatingDate);
        }

        /// <summary>Creates the older table with one row, runs the app upgrade and reads the row back.</summary>
        private DailySatisfaction UpgradeOlderTable(string columns, string insert, params object[] values)
        {
            var sqlite = new SQLiteConnection(_dbPath, true);
            sqlite.Execute($"CREATE TABLE DailySatisfaction (Id integer primary key autoincrement not null, {columns})");
            sqlite.Execute(insert, values);
            var connection = new SqLiteConnectionWrapper(sqlite);

            // the table operations are created through the locator, registered as BootstrapperBase registers them
            var container = new Container();
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);
            locator.RegisterInstance<ISqLiteConnection>(connection);
            locator.RegisterInstance<ILogger<DraladexDatabaseService>>(NullLogger<DraladexDatabaseService>.Instance);
            locator.RegisterSingleton<IDraladexDatabaseService, DraladexDatabaseService>();
            locator.RegisterSingleton<IDailySatisfactionLocalDataManager, DailySatisfactionLocalDataManager>();
            locator.RegisterSingleton<DailySatisfactionTable>();
            container.Register(typeof(ISqlConnectionHelper<>), typeof(SqlConnectionHelper<>));
            // DryIoc hands out Lazy<T> by itself; its stand-in needs the wrapper registered
            container.RegisterDelegate(r => new Lazy<IDailySatisfactionLocalDataManager>(() => r.Resolve<IDailySatisfactionLocalDataManager>()));

            var configuration = new FoundationConfigurationManager(
                new FoundationConfigurationRepository(new FoundationDatabase(sqlite)), NullLogger<FoundationConfigurationManager>.Instance)
            {
                AppVersion = "2.6.0"
            };
            var update = new DbUpdateService(new TableFactory(), configuration, new AppVersion(), null, null, null, null, null);

            Assert.True(update.Update());
            return locator.Resolve<IDraladexDatabaseService>().GetDailySatisfaction();
        }

        [Fact]
        public void LocalDataManagerStoresAndUpdatesItsRow()
        {
            var manager = new DailySatisfactionLocalDataManager(new DraladexDatabaseService(OpenConnection(), NullLogger<DraladexDatabaseService>.Instance));
            manager.Set(new DailySatisfaction { InitialQuestionId = 3, Rating = Rating.Two, QuestionsJson = "[]" });

            var stored = manager.Get();
            stored.Rating = Rating.Five;
            manager.Set(stored);

            // a fresh connection reads what was written: one row, updated in place
            var reread = new DailySatisfactionLocalDataManager(new DraladexDatabaseService(OpenConnection(), NullLogger<DraladexDatabaseService>.Instance)).Get();
            Assert.Equal(stored.Id, reread.Id);
            Assert.Equal(Rating.Five, reread.Rating);
            Assert.Equal("[]", reread.QuestionsJson);
        }
    }
}
