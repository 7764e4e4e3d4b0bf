/*
 * Gives access to stored Fb4H summaries and calculation details by forwarding each call to the
 * injected BleDataBase. The one-argument save methods go through their two-argument overloads with
 * defaultRecord false. Those overloads choose between the database's plain save and its save with
 * the flag set. GetVoiceActivityWeeks is the one method that adds work: it reads every stored
 * summary and hands the list to Fb4HUtils to be grouped into weeks.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB
{
    public class Fb4HDataRepository : IFb4HDataRepository
    {
        private readonly BleDataBase _database;
        private readonly Fb4HUtils _fb4hUtils;

        public Fb4HDataRepository(BleDataBase database, Fb4HUtils fb4hUtils)
        {
            _database = database;
            _fb4hUtils = fb4hUtils;
        }

        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails)
        {
            return SaveFb4HCalculationDetails(fb4HCalculationDetails, false);
        }

        /// <summary>
        /// With defaultRecord false the database's one-argument save is used; otherwise its
        /// two-argument save with true, so the flag reaches the database unchanged either way.
        /// </summary>
        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails, bool defaultRecord)
        {
            if (!defaultRecord)
            {
                return _database.SaveFb4HCalculationDetails(fb4HCalculationDetails);
            }

            return _database.SaveFb4HCalculationDetails(fb4HCalculationDetails, true);
        }

        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary)
        {
            return SaveFb4HSummary(fb4HSummary, false);
        }

        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary, bool defaultRecord)
        {
            if (!defaultRecord)
            {
                return _database.SaveFb4HSummary(fb4HSummary);
            }

            return _database.SaveFb4HSummary(fb4HSummary, true);
        }

        /// <summary>
        /// The date string is passed through untouched; matching it against stored records is left
        /// to the database.
        /// </summary>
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

        /// <summary>
        /// Reads all summaries first, then groups them; the result is null if Fb4HUtils hits an
        /// exception while grouping.
        /// </summary>
        public IList<VoiceActivityWeek> GetVoiceActivityWeeks()
        {
            var fb4HSummaryList = GetAllFb4HSummary();
            return _fb4hUtils.GetVoiceActivityWeeks(fb4HSummaryList);
        }

    }
}
