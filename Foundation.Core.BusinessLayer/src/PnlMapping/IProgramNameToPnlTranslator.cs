namespace Foundation.Core.BusinessLayer.PnlMapping
{
    /// <summary>
    /// Gives the program name label (PNL) number a program has in the given firmware.
    /// </summary>
    public interface IProgramNameToPnlTranslator
    {
        int TranslateNameToPnl(ProgramName programName, string firmwareRevision);
    }
}
