namespace Foundation.Core.BusinessLayer.PnlMapping
{
    /// <summary>
    /// Listening situations the user picks; the program manager sets each through the zoom of
    /// the Comfort program.
    /// </summary>
    public enum GenericProgram
    {
        None,
        Quiet,
        Tough,
        Party,
        Music,
        TV,
        Noise
    }
}
