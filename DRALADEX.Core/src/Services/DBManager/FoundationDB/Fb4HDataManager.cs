/*
 * Exposes Fb4H calculation details and summaries, looked up by a date string, by passing each call
 * to the injected repository and returning its result unchanged. Saves here always pass false for
 * the default flag, so callers of this class cannot request a default-item save. Weekly voice
 * activity and the days-count check are delegated too, and any combining of data happens in the
 * repository.
 */
using System.Collections.Generic;
using DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class Fb4HDataManager : IFb4HDataManager
    {
        private readonly IFoundationConfigurationManager _configurationManager;
        private readonly IFb4HDataRepository _fb4HDataRepository;

        public Fb4HDataManager(IFoundationConfigurationManager configurationManager, IFb4HDataRepository fb4HDataRepository)
        {
            _configurationManager = configurationManager;
            _fb4HDataRepository = fb4HDataRepository;
        }

        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails)
        {
            // The flag is fixed at false, so the repository's defaultItem path cannot be reached
            // through this class.
            return _fb4HDataRepository.SaveFb4HCalculationDetails(fb4HCalculationDetails, false);
        }

        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary)
        {
            return _fb4HDataRepository.SaveFb4HSummary(fb4HSummary, false);
        }

        public RtFb4HCalculationDetails GetFb4HCalculationDetails(string date)
        {
            return _fb4HDataRepository.GetFb4HCalculationDetails(date);
        }

        public RtFb4HSummary GetFb4HSummary(string date)
        {
            return _fb4HDataRepository.GetFb4HSummary(date);
        }

        public IList<RtFb4HSummary> GetAllFb4HSummary()
        {
            return _fb4HDataRepository.GetAllFb4HSummary();
        }

        public int DeleteAllFb4HCalculationDetails()
        {
            return _fb4HDataRepository.DeleteAllFb4HCalculationDetails();
        }

        public int DeleteAllFb4HSummary()
        {
            return _fb4HDataRepository.DeleteAllFb4HSummary();
        }

        /// <summary>
        /// Returns nothing, and whatever the check does happens inside the database layer.
        /// </summary>
        public void CheckFb4HDaysCount()
        {
            _fb4HDataRepository.CheckFb4HDaysCount();
        }

        public IList<VoiceActivityWeek> GetVoiceActivityWeeks()
        {
            return _fb4HDataRepository.GetVoiceActivityWeeks();
        }
    }
}
