namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the ExperienceLevel for param {5.0}.
    /// </summary>
    public enum ExperienceLevel_5_0
    {
        /// <summary>
        /// The same three levels in the same order as 4.0.
        /// </summary>
        unexperienced,
        experienced,
        superexperienced,
    }
}
