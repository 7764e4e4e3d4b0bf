/*
 * Stores tracker packages in a SQLite table that is created on construction if it is absent.
 * Timestamps are kept in UTC on disk and converted to device-local time on read. Reading also
 * deduplicates: rows that share operation time counter, package number and order are grouped,
 * every extra row is deleted, and the first row of each group is returned. Saving inserts a group
 * only if no stored row shares its package number and counter, and it raises the new-package event
 * after each insert that writes rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using SQLite;
using Component.Core.Logging;
using Component.Wellbeing.Data.Utils;
using Microsoft.Extensions.Logging;

namespace Component.Wellbeing.Data.Services
{
    public class FitbitPackageSqLiteRepository : IFitbitPackageRepository
    {
        /// <summary>
        /// Subscribing invokes the new handler once at once, so a listener is notified without
        /// waiting for a save. Handlers that were already subscribed are not invoked.
        /// </summary>
        public event EventHandler NewFitbitPackageReceived
        {
            add
            {
                _newFitbitPackageAvailableHandler += value;
                value?.Invoke(this, EventArgs.Empty);
            }
            remove => _newFitbitPackageAvailableHandler -= value;
        }

        private EventHandler _newFitbitPackageAvailableHandler;
        private readonly SQLiteConnection _sqliteDbConnection;
        private readonly ILogger<FitbitPackageSqLiteRepository> _logger;

        public FitbitPackageSqLiteRepository(SQLiteConnection sqliteDbConnection, ILogger<FitbitPackageSqLiteRepository> logger)
        {
            _sqliteDbConnection = sqliteDbConnection;
            _logger = logger;

            // Creating the table here lets GetAll and SaveAll assume it exists.
            _sqliteDbConnection.CreateTable<FitbitPackage>(CreateFlags.ImplicitPK | CreateFlags.AutoIncPK);
        }

        public async Task<IEnumerable<FitbitPackage>> GetAll(TimeZoneInfo deviceTimeZone)

        {
            using (new PerformanceLogger(_logger, "Read fitbit packages from SQLite"))
            {
                // ToList fixes the groups before the deletions below, so the rows returned are the
                // ones read before cleanup.
                var fitbitPackagesGroups = _sqliteDbConnection.Table<FitbitPackage>()
                    .GroupBy(p => new {p.OperationTimeCounter, p.PackageNumber, p.Order})
                    .ToList();
                var duplicates = fitbitPackagesGroups.SelectMany(g => g.Skip(1));
                DeleteAll(duplicates);
                var unique = fitbitPackagesGroups.Select(g => g.First());

                // The work above runs synchronously. Task.FromResult only wraps the converted
                // sequence to fit the async signature.
                return await Task.FromResult(unique.FromUtc(deviceTimeZone));
            }
        }

        public Task SaveAll(IEnumerable<FitbitPackage> fitbitPackages)
        {
            return Task.Run(() =>
            {
                // The key leaves out Order, so a whole incoming group is skipped when any stored
                // row shares its package number and counter.
                var packagesGroups = fitbitPackages.GroupBy(p => new {p.PackageNumber, p.OperationTimeCounter});
                foreach (var group in packagesGroups)
                {
                    if (!_sqliteDbConnection.Table<FitbitPackage>().Any(x =>
                        x.OperationTimeCounter == group.Key.OperationTimeCounter &&
                        x.PackageNumber == group.Key.PackageNumber))
                    {
                        // Rows are converted to UTC before insert. The event fires once per
                        // inserted group, not once per call, and only when at least one row was
                        // written.
                        if (_sqliteDbConnection.InsertAll(group.Select(f => f.ToUtc())) > 0)
                            _newFitbitPackageAvailableHandler?.Invoke(this, EventArgs.Empty);
                    }
                }
            });
        }

        private void DeleteAll(IEnumerable<FitbitPackage> fitbitPackages)
        {
            foreach (var fitbitPackage in fitbitPackages)
            {
                // Rows are deleted one at a time by their guid column, and the query's result is
                // ignored.
                _sqliteDbConnection.Query<FitbitPackage>("DELETE FROM [FitbitPackage] WHERE [guid] = ?", fitbitPackage.Guid);
            }
        }
    }
}
