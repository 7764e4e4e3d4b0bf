namespace Component.Consent.Abstraction.Enum
{
    /// <summary>
    /// The user's answer to a consent. Provided/Active and Rejected are the names other parts of
    /// the app use for the same two answers.
    /// </summary>
    public enum ConsentStatus
    {
        NotAccepted = 0,
        Accepted = 1,
        Declined = 2,
        Provided = Accepted,
        Active = Accepted,
        Rejected = Declined
    }
}
