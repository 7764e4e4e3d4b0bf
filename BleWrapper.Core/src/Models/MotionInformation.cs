/*
 * Motion classification; NoData is zero and so is the default value.
 */
namespace BleWrapper.Core.Models
{
	public enum MotionInformation
	{
        NoData,
        NotMoving,
        Moving,
        Car,
        Bike
	}
}
