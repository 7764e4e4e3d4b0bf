namespace Foundation.Core.BusinessLayer.Logger
{
    /// <summary>
    /// A writer the log hands its entries to (console, encrypted file ...).
    /// </summary>
    public interface IOutput
    {
        void Write(LogMessage message);
    }
}
