namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The WindNoiseCancelation enumeration.
    /// This enumeration defines the possible states for the WNC control.
    /// </summary>
    public enum WindNoiseCancelation:int
    {
        
        /// <summary>
        /// These are the on and off values for wind noise cancellation, sent as ints. They differ
        /// from the WncOn and WncOff command ids.
        /// </summary>
        WNC_ON = 99,
        WNC_OFF = 100 
    }
}
