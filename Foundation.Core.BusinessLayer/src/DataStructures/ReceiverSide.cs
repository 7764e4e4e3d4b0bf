namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Side(s) a command or value is meant for.
    /// </summary>
    public enum ReceiverSide
    {
        Undefined = 0,
        Left,
        Right,
        Both,
        BothSide = Both,
        Bilateral = Both,
        Binaural = Both
    }
}
