/*
 * Declares one method that returns a deep copy typed as object.
 */
namespace DRALADEX.Core.DataSender.Contracts
{
    public interface IDeepCopyable
    {
        object CreateDeepCopy();
    }
}
