/*
 * Creates a separate hub connection wrapper for each URL it is given.
 */
namespace TELVAVEL.CloudProgrammer
{
    internal interface IHubConnectionWrapperFactory
    {
        IHubConnectionWrapper CreateHubConnectionWrapper(string url);
    }
}
