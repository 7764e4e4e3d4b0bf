/*
 * Contract accepting a single message string and returning nothing to the caller.
 */
namespace Logger.Contracts
{
    public interface ILogMessageWriter
    {
        void Write(string message);
    }
}
