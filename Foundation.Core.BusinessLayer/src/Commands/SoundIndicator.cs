namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Sound the hearing aid plays to confirm a command.
    /// </summary>
    public enum SoundIndicator : byte
    {
        NoSound = 0,
        On = 1,
        Beep = 2,
        BeepOnSwitch = 3,
        EnableOnlyLeftSound = 4,
        EndBeep = 5,
        VIA_HI = 6,
        Off = NoSound,
        Muted = NoSound
    }
}
