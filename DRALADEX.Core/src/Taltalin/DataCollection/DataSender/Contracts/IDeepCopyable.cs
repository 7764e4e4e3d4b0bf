/*
 * Lets an object return a deep copy of itself, typed as object.
 */
namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IDeepCopyable
    {
        object CreateDeepCopy();
    }
}
