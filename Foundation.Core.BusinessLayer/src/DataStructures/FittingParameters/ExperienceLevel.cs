namespace Foundation.Core.BusinessLayer.DataStructures.FittingParameters
{
    /// <summary>
    /// Hearing-aid experience level of the wearer; the aid's step n reads as n + 1, None stands for unread.
    /// </summary>
    public enum ExperienceLevel
    {
        None,
        Unexperienced,
        Experienced,
        SuperExperienced
    }
}
