/*
 * Location state values, with Unknown for a state not yet determined.
 */
namespace DRALADEX.Droid.ApplicationLayer.Uitilities
{
    public enum LocationStatus
    {
        Unknown,
        On,
        Off
    }
}
