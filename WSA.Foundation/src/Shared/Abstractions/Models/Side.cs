namespace WSA.Foundation.Shared.Abstractions.Models
{
    /// <summary>
    /// Side of one hearing aid.
    /// </summary>
    public enum Side
    {
        None,
        Left,
        Right,
        LEFT = Left,
        RIGHT = Right,
        LeftEar = Left,
        RightEar = Right
    }
}
