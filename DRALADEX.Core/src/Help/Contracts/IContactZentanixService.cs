/*
 * Declares one parameterless asynchronous contact operation with no result value.
 */
namespace DRALADEX.Core.Help.Contracts;
public interface IContactZentanixService
{
    Task ContactZentanix();
}
