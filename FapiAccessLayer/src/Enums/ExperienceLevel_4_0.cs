namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the ExperienceLevel for param {4.0}.
    /// </summary>
    public enum ExperienceLevel_4_0
    {
        /// <summary>
        /// unexperienced is 0, experienced is 1 and superexperienced is 2, rising with experience.
        /// </summary>
        unexperienced,
        experienced,
        superexperienced,
    }
}
