namespace DRALADEX.Core.RemoteControl.HearingSystemProvider
{
    /// <summary>
    ///  Enums to indicate the hearing aid is currently selected or not
    /// </summary>
    public enum SelectionStatus
    {
        /// <summary>
        /// Tells whether a hearing aid is the one currently selected.
        /// </summary>
        Selected,
        Unselected,
    }
}
