namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    /// <summary>
    /// Side of one hearing aid.
    /// </summary>
    public enum Side
    {
        Left = 0,
        Right = 1,
        Both,
        None,
        LeftSide = Left,
        RightSide = Right
    }
}
