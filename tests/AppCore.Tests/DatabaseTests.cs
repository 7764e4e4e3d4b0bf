using System;
using System.IO;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.TableOperations;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The app's SQLite database (job 48): a table of an older schema is rebuilt by its table operation, a local data manager keeps its rows.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), $"draladex-{Guid.NewGuid():N}.db3");

        public void Dispose() => File.Delete(_dbPath);

        private SqLiteConnectionWrapper OpenConnection() => new SqLiteConnectionWrapper(new SQLiteConnection(_dbPath, true));

        [Fact]
        public void TableOperationRebuildsAnOlderTableKeepingItsRows()
        {
            var ratingDate = new DateTime(2021, 3, 4, 5, 6, 7);
            using (var old = new SQLiteConnection(_dbPath, true))
            {
                // the table as an older app version left it: no QuestionsJson column
                old.Execute("CREATE TABLE DailySatisfaction (Id integer primary key autoincrement not null, InitialQuestionId integer, Rating integer, RatingDate bigint)");
                old.Execute("INSERT INTO DailySatisfaction (InitialQuestionId, Rating, RatingDate) VALUES (?, ?, ?)", 7, (int)Rating.Four, ratingDate.Ticks);
            }

            var connection = OpenConnection();
            var database = new DraladexDatabaseService(connection, NullLogger<DraladexDatabaseService>.Instance);
            ITableOperations table = new DailySatisfactionTable(
                new Lazy<IDailySatisfactionLocalDataManager>(() => new DailySatisfactionLocalDataManager(database)),
                new SqlConnectionHelper<DailySatisfaction>(connection));

            // the steps DbUpdateService runs for each table on an app upgrade
            var items = table.GetTable();
            table.DeleteTable();
            table.CreateTable();
            table.CopyTableData(items);

            Assert.Contains("QuestionsJson", new SqlConnectionHelper<DailySatisfaction>(connection).GetColumnNameList("DailySatisfaction"));
            var row = database.GetDailySatisfaction();
            Assert.Equal(7, row.InitialQuestionId);
            Assert.Equal(Rating.Four, row.Rating);
            Assert.Equal(ratingDate, row.RatingDate);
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
