namespace Foundation.Core.BusinessLayer.DataStructures.NaturalFocus
{
    /// <summary>
    /// Natural focus strength; the hearing aid's step 0 is Step01.
    /// </summary>
    public enum NaturalFocusStrengthPreset
    {
        Step01 = 1,
        Step02 = 2,
        Step03 = 3,
        Step04 = 4,
        Step05 = 5,
        Step06 = 6,
        Step07 = 7
    }
}
