/*
 * Manages stored Fb4H data. Calculation details and summaries are each saved, read by a date
 * string, and deleted all at once. Summaries can also be listed in full, a day count can be
 * checked, and voice activity weeks can be retrieved. It mirrors IFb4HDataRepository without the
 * defaultRecord save overloads.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB;

/// <summary>
/// IFb4HDataManager
/// </summary>
public interface IFb4HDataManager
{
    int SaveFb4HCalculationDetails(RtFb4HCalculationDetails fb4HCalculationDetails);

    int SaveFb4HSummary(RtFb4HSummary fb4HSummary);

    RtFb4HCalculationDetails GetFb4HCalculationDetails(string date);

    RtFb4HSummary GetFb4HSummary(string date);

    IList<RtFb4HSummary> GetAllFb4HSummary();

    int DeleteAllFb4HCalculationDetails();

    int DeleteAllFb4HSummary();

    void CheckFb4HDaysCount();

    IList<VoiceActivityWeek> GetVoiceActivityWeeks();
}
