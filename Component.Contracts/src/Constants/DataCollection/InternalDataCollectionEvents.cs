namespace Component.Contracts.Constants.DataCollection
{
    /// <summary>
    /// Event types of the internal data collection (InternalDataCollectionEvent.EventType).
    /// </summary>
    public static class InternalDataCollectionEvents
    {
        /// <summary>
        /// The digital assistant was opened.
        /// </summary>
        public const string DA_Used = nameof(DA_Used);
    }
}
