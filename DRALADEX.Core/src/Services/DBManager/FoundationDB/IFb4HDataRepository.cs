/*
 * Repository for Fb4H calculation details and summaries. Each is saved with an optional
 * defaultItem flag and read back by a date string. Summaries can also be listed in full, and both
 * kinds can be deleted in bulk. The repository also checks the day count and yields voice-activity
 * weeks.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IFb4HDataRepository
    {
        int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails,
            bool defaultItem = false);

        int SaveFb4HSummary(RtFb4HSummary fb4HSummary,
            bool defaultItem = false);

        RtFb4HCalculationDetails GetFb4HCalculationDetails(string date);

        RtFb4HSummary GetFb4HSummary(string date);

        IList<RtFb4HSummary> GetAllFb4HSummary();

        int DeleteAllFb4HCalculationDetails();

        int DeleteAllFb4HSummary();

        void CheckFb4HDaysCount();

        IList<VoiceActivityWeek> GetVoiceActivityWeeks();
    }
}
