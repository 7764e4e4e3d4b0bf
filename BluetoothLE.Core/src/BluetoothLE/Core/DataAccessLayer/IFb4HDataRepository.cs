/*
 * Storage contract for Fb4H calculation details and summaries. It saves items, fetches one item by
 * a date string, lists all summaries and deletes all items of either kind. It also runs a
 * day-count check and returns voice activity weeks.
 */
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.DataAccessLayer
{
	/// <summary>
	/// Fb4H data access interface
	/// </summary>
	public interface IFb4HDataRepository
	{
		int SaveFb4HCalculationDetails(Fb4HCalculationDetails fb4HCalculationDetails, bool defaultItem = false);
		/// <summary>
		/// The int result is not defined by this contract.
		/// </summary>
		int SaveFb4HSummary(Fb4HSummary fb4HSummary, bool defaultItem = false);

		Fb4HCalculationDetails GetFb4HCalculationDetails(string date);

		Fb4HSummary GetFb4HSummary(string date);

		IList<Fb4HSummary> GetAllFb4HSummary();

		int DeleteAllFb4HCalculationDetails();

		int DeleteAllFb4HSummary();

		void CheckFb4HDaysCount();

	    IList<VoiceActivityWeek> GetVoiceActivityWeeks();
	}
}
