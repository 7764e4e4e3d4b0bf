namespace Foundation.Core.BusinessLayer.Configuration
{
    /// <summary>
    /// Side of a hearing aid. Left and right keep the values the hearing aids report for their ear
    /// (0 left, 1 right); the other spellings callers use are aliases.
    /// </summary>
    public enum EnumEarSide
    {
        Left = 0,
        Right = 1,
        Both,
        Binaural,
        BothNetwork,
        Bilateral,
        None,
        Unknown,
        NotPaired,
        Gmr,
        Undefined,
        Any,
        LeftSide = Left,
        RightSide = Right,
        LeftEar = Left,
        RightEar = Right,
        SideLeft = Left,
        SideRight = Right,
        EarSide_Left = Left,
        right = Right,
        EnumEarSideUnknown = Unknown
    }
}
