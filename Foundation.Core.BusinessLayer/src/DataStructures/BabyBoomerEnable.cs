namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Sound boost availability.
    /// </summary>
    public enum BabyBoomerEnable
    {
        Unknown,
        Enable1,
        Enable2
    }
}
