/*
 * Repository for Fb4H calculation details and summaries that passes reads, saves and deletes on to
 * the BleDataBase. GetVoiceActivityWeeks is the only method with its own steps. It first loads
 * every stored summary and then hands the whole list to the injected Fb4HUtils, which builds the
 * VoiceActivityWeek list.
 */
using System.Collections.Generic;
using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class Fb4HDataRepository : IFb4HDataRepository
    {
        private readonly BleDataBase _database;
        private Fb4HUtils _fb4hUtils;

        public Fb4HDataRepository(BleDataBase database, Fb4HUtils fb4hUtils)
        {
            _database = database;
            _fb4hUtils = fb4hUtils;
        }

        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails, bool defaultItem = false)
        {
            // Both branches pass defaultItem through unchanged, so the result is whatever the
            // database save returns.
            return defaultItem == false ? _database.SaveFb4HCalculationDetails(fb4HCalculationDetails, false) : _database.SaveFb4HCalculationDetails(fb4HCalculationDetails, true);
        }

        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary, bool defaultItem = false)
        {
            return defaultItem == false ? _database.SaveFb4HSummary(fb4HSummary, false) : _database.SaveFb4HSummary(fb4HSummary, true);
        }

        public RtFb4HCalculationDetails GetFb4HCalculationDetails(string date)
        {
            return _database.GetFb4HCalculationDetails(date);
        }

        public RtFb4HSummary GetFb4HSummary(string date)
        {
            return _database.GetFb4HSummary(date);
        }

        public IList<RtFb4HSummary> GetAllFb4HSummary()
        {
            return _database.GetAllFb4HSummary();
        }

        public int DeleteAllFb4HCalculationDetails()
        {
            // Returns the database's int result unchanged, and nothing is filtered by date here.
            return _database.DeleteAllFb4HCalculationDetails();
        }

        public int DeleteAllFb4HSummary()
        {
            return _database.DeleteAllFb4HSummary();
        }

        public void CheckFb4HDaysCount()
        {
            _database.CheckFb4HDaysCount();
        }

        public IList<VoiceActivityWeek> GetVoiceActivityWeeks()
        {
            // Every call reads all stored summaries with no caching, so the work grows with the
            // number of summaries kept.
            var summaryGraphData = GetAllFb4HSummary();
            return _fb4hUtils.GetVoiceActivityWeeks(summaryGraphData);
        }
    }
}
