/*
 * Stores device information and per-day Fb4H records in SQLite through one ISqLiteConnection, and
 * serves both repository interfaces from one class. The constructor creates the three tables
 * before any read or write can run. Device information is kept as a single row: the first save
 * inserts it and later saves update it. Fb4H calculation details and summaries are matched by
 * their Date text, with the same insert-or-update rule. CheckFb4HDaysCount trims the summary table
 * one row at a time once it passes 60 rows, and removes the calculation details for the same date
 * with it.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBUpdate;
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class BleDataBase : IDeviceInformationRepository, IFb4HDataRepository
    {
        /// <summary>
        /// Every method uses this connection; the class never closes or disposes it.
        /// </summary>
        private readonly ISqLiteConnection _dababaseConnection;

        public BleDataBase(ISqLiteConnection connection)
        {
            _dababaseConnection = connection;
            CreateTables();
        }

        private void CreateTables()
        {
            _dababaseConnection.CreateTable<RtDeviceInformation>();
            _dababaseConnection.CreateTable<RtFb4HCalculationDetails>();
            _dababaseConnection.CreateTable<RtFb4HSummary>();
        }

        /// <summary>
        /// Returns the first row, or null when the table is empty; the id argument is not part of
        /// the query.
        /// </summary>
        public RtDeviceInformation GetDeviceInformation(int id)
        {
            return _dababaseConnection.Table<RtDeviceInformation>().FirstOrDefault();
        }

        public int SaveDeviceInformation(RtDeviceInformation rtDeviceInformation)
        {
            return SaveDeviceInformation(rtDeviceInformation, false);
        }

        /// <summary>
        /// Single-row rule: an empty table gets an insert, and otherwise the stored row is updated
        /// unless defaultRecord is true. In that case nothing is written and 0 is returned, so a
        /// default record can only fill an empty table.
        /// </summary>
        public int SaveDeviceInformation(RtDeviceInformation rtDeviceInformation, bool defaultRecord)
        {
            var dbRecord = rtDeviceInformation;
            var numberOfRows = 0;

            try
            {
                if (!_dababaseConnection.Table<RtDeviceInformation>().Any())
                {
                    numberOfRows = _dababaseConnection.Insert(dbRecord);
                }
                else if (!defaultRecord)
                {
                    numberOfRows = _dababaseConnection.Update(dbRecord);
                }
            }
            catch (ArgumentNullException)
            {
                // An ArgumentNullException from the connection is reported as 0 rows written.
                numberOfRows = 0;
            }
            rtDeviceInformation.Id = dbRecord.Id;
            return numberOfRows;
        }

        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails)
        {
            return SaveFb4HCalculationDetails(fb4HCalculationDetails, false);
        }

        /// <summary>
        /// Rows are matched by Date. If a date has no row yet, the record is inserted; if it has
        /// one, Update is used unless defaultRecord is true. Example: saving two records with the
        /// same Date inserts on the first call and updates on the second, or writes nothing and
        /// returns 0 when the second call passes defaultRecord true.
        /// </summary>
        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails, bool defaultRecord)
        {
            var dbRecord = fb4HCalculationDetails;
            var numberOfRows = 0;
            try
            {
                var count = _dababaseConnection.Table<RtFb4HCalculationDetails>().Count(v => v.Date == fb4HCalculationDetails.Date);
                if (count == 0)
                {
                    numberOfRows = _dababaseConnection.Insert(dbRecord);
                }
                else if (!defaultRecord)
                {
                    numberOfRows = _dababaseConnection.Update(dbRecord);
                }
            }
            catch (ArgumentNullException)
            {
                numberOfRows = 0;
            }
            fb4HCalculationDetails.Id = dbRecord.Id;
            return numberOfRows;
        }

        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary)
        {
            return SaveFb4HSummary(fb4HSummary, false);
        }

        /// <summary>
        /// Uses the same Date-matched insert-or-update rule as SaveFb4HCalculationDetails, on the
        /// summary table.
        /// </summary>
        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary, bool defaultRecord)
        {
            var dbRecord = fb4HSummary;
            var numberOfRows = 0;
            try
            {
                var count = _dababaseConnection.Table<RtFb4HSummary>().Count(v => v.Date == dbRecord.Date);
                if (count == 0)
                {
                    numberOfRows = _dababaseConnection.Insert(dbRecord);
                }
                else if (!defaultRecord)
                {
                    numberOfRows = _dababaseConnection.Update(dbRecord);
                }
            }
            catch (ArgumentNullException)
            {
                numberOfRows = 0;
            }
            fb4HSummary.Id = dbRecord.Id;
            return numberOfRows;
        }

        public RtFb4HCalculationDetails GetFb4HCalculationDetails(string date)
        {
            try
            {
                return _dababaseConnection.Table<RtFb4HCalculationDetails>().FirstOrDefault(v => v.Date == date);
            }
            catch (ArgumentNullException)
            {
                return null;
            }
        }

        public RtFb4HSummary GetFb4HSummary(string date)
        {
            try
            {
                return _dababaseConnection.Table<RtFb4HSummary>().FirstOrDefault(v => v.Date == date);
            }
            catch (Exception)
            {
				// Unlike the other readers, this one turns any exception into null, not only
				// ArgumentNullException.
				return null;
            }
        }

        public IList<RtFb4HSummary> GetAllFb4HSummary()
        {
            try
            {
                var fb4HSummary = _dababaseConnection.Table<RtFb4HSummary>().Select(i => i).ToList();
                // The sort runs in memory on the Date text, so the order is chronological only
                // when the stored date strings sort that way.
                fb4HSummary = fb4HSummary.OrderBy(arg => arg.Date).ToList();
                return fb4HSummary.Select(x => x).ToList();
            }
            catch (ArgumentNullException)
            {
                // On failure the caller gets an empty list, not null.
                return new List<RtFb4HSummary>();
            }
        }

        /// <summary>
        /// Acts only when the summary table has more than 60 rows. Each call deletes at most one
        /// summary, so a table of 63 rows needs three calls to get back to 60.
        /// </summary>
        public void CheckFb4HDaysCount()
        {
            if (_dababaseConnection.Table<RtFb4HSummary>().Count() > 60)
            {
                // This is the first row the table yields; no ordering is applied.
                var oldestRecord = _dababaseConnection.Table<RtFb4HSummary>().FirstOrDefault();
                if (oldestRecord != null)
                {
                    _dababaseConnection.Delete(oldestRecord);
                    // The matching calculation row is found by the deleted summary's Date, so both
                    // tables lose the same day.
                    var oldestCalculationRecord = _dababaseConnection.Table<RtFb4HCalculationDetails>().FirstOrDefault(v => v.Date == oldestRecord.Date);
                    _dababaseConnection.Delete(oldestCalculationRecord);
                }

            }
        }

        public int DeleteAllFb4HCalculationDetails()
        {
            return _dababaseConnection.DeleteAll<RtFb4HCalculationDetails>();
        }

        public int DeleteAllFb4HSummary()
        {
            return _dababaseConnection.DeleteAll<RtFb4HSummary>();
        }

        public IList<VoiceActivityWeek> GetVoiceActivityWeeks()
        {
            return null;
        }
    }
}
