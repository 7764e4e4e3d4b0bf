using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Fb4H
{
	/// <summary>
	/// This interface represents the call back acquired when new Fb4H data arrives.
	/// </summary>
	public interface IFb4HNewDataCallback
	{
		/// <summary>
		/// Callback to which the new fitbit data acquired.
		/// </summary>
		/// <param name="fitbitPackage"> hold the latest fitbit data</param>
		/// <param name="earSide"> holds the details of sender side</param>
		void Fb4HDataUpdated (List<Fb4HPackage> fitbitPackage,EnumEarSide earSide);
		/// <summary>
		/// This overload carries no package data. The flag only controls whether the UI is told
		/// about listening effort.
		/// </summary>
		void Fb4HDataUpdated(bool notifyUiAboutListeningEffort);
    }
}
