namespace Acoustic.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Every Acoustic Command derives from this class
    /// </summary>
    public abstract class AcousticCommandBase
    {
        /// <summary>
        /// Returns the byte that identifies this command when it is sent as a tone.
        /// </summary>
        public abstract byte GetAcousticCommandValue();

        /// <summary>
        /// Indicates whether this command is a broadcasted command which can be sent to both sides
        /// </summary>
        public bool IsBroadcastCommand { get; protected set; }

        /// <summary>
        /// Indicates whether sniffing eventsshould be supended before this command is executed
        /// </summary>
        public bool SuspendSniffingBeforeExecution { get; protected set; }
    }
}
