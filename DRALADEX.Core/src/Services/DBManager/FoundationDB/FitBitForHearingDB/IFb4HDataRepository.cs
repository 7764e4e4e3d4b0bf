/*
 * Offers every member of IFb4HDataManager, plus a save overload with a defaultRecord flag for
 * calculation details and another for summaries. Its saves and deletes return int values, as the
 * manager's do.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;

/// <summary>
/// IFb4HDataRepository
/// </summary>
public interface IFb4HDataRepository
{
    /// <summary>
    /// Flagged overload; IFb4HDataManager exposes only the form without the flag, so a
    /// manager-level caller cannot choose defaultRecord.
    /// </summary>
    int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails, bool defaultRecord);

    int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails);

    int SaveFb4HSummary(RtFb4HSummary fb4HSummary, bool defaultRecord);

    int SaveFb4HSummary(RtFb4HSummary fb4HSummary);

    RtFb4HCalculationDetails GetFb4HCalculationDetails(string date);

    RtFb4HSummary GetFb4HSummary(string date);

    IList<RtFb4HSummary> GetAllFb4HSummary();

    int DeleteAllFb4HCalculationDetails();

    int DeleteAllFb4HSummary();

    void CheckFb4HDaysCount();

    IList<VoiceActivityWeek> GetVoiceActivityWeeks();
}
