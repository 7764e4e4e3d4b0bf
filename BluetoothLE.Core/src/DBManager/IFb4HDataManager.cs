/*
 * Business-layer contract with the same Fb4H operations as the repository: save, fetch by date
 * string, list, delete all, day-count check and voice activity weeks.
 */
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DBManager
{
	/// <summary>
	/// Fb4H data manager interface
	/// </summary>
	public interface IFb4HDataManager
	{
		/// <summary>
		/// Unlike the repository's save methods, these take no defaultItem argument, so callers
		/// cannot pass that flag.
		/// </summary>
		int SaveFb4HCalculationDetails(Fb4HCalculationDetails fb4HCalculationDetails);
		int SaveFb4HSummary(Fb4HSummary fb4HSummary);

	    Fb4HCalculationDetails GetFb4HCalculationDetails(string date);

	    Fb4HSummary GetFb4HSummary(string date);

		IList<Fb4HSummary> GetAllFb4HSummary();

	    int DeleteAllFb4HCalculationDetails();

		int DeleteAllFb4HSummary();

		void CheckFb4HDaysCount();

	    IList<VoiceActivityWeek> GetVoiceActivityWeeks();
	}
}
