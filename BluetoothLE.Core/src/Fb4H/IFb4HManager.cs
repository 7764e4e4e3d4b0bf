using System.Threading.Tasks;

namespace BluetoothLE.Core.BusinessLayer.Fb4H
{
	/// <summary>
	/// This provides the methods to start Fb4H Operations with the data fetched from the HI.
	/// And then register for new Fb4H data notification.
	/// </summary>
	public interface IFb4HManager
	{
		/// <summary>
		/// Checks if the yesterday Fb4H calculation and week Fb4H calculation are done.
		/// If not calculate it if by considering the offset of last calculation day.
		/// </summary>
		Task StartFb4HOperations();
	}
}
