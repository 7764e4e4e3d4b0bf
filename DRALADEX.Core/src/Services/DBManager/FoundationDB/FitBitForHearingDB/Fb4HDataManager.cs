/*
 * Forwards every call unchanged to the repository passed into the constructor and returns its
 * result as is, with no validation, caching or conversion of its own. Results for unknown dates,
 * empty tables or failing storage are therefore whatever the repository gives.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB
{
    public class Fb4HDataManager : IFb4HDataManager
    {
        private readonly IFb4HDataRepository _fb4HDataRepository;
        public Fb4HDataManager(IFb4HDataRepository fb4HDataRepository)
        {
            _fb4HDataRepository = fb4HDataRepository;
        }
        public int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails)
        {
            return _fb4HDataRepository.SaveFb4HCalculationDetails(fb4HCalculationDetails);
        }

        public int SaveFb4HSummary(RtFb4HSummary fb4HSummary)
        {
            return _fb4HDataRepository.SaveFb4HSummary(fb4HSummary);
        }

        /// <summary>
        /// The nullable return type means callers must be ready for no record matching the date
        /// string.
        /// </summary>
        public RtFb4HCalculationDetails? GetFb4HCalculationDetails(string date)
        {
            return _fb4HDataRepository.GetFb4HCalculationDetails(date);
        }

        public RtFb4HSummary? GetFb4HSummary(string date)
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
        /// Returns nothing, so no outcome of the repository's check reaches callers of this
        /// manager.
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
