namespace Component.Wellbeing.Contracts.Models
{
    /// <summary>
    /// Represents types of activity.
    /// </summary>
    public enum Activity
    {
        /// <summary>
        /// Wearing is 0, so an unset Activity matches Wearing lookups. The values also feed the
        /// hash codes.
        /// </summary>
        Wearing,
        ModerateMovement,
        FastMovement,
        Social
    }
}
