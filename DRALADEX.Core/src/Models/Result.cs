/*
 * Generic outcome holder with a status of any type and a message, both set only by the
 * constructors; the single-argument constructor leaves Message null.
 */
namespace DRALADEX.Core.Models;

public class Result<TValue>
{
    public TValue Status { get; private set; }

    public string Message { get; private set; }

    public Result(TValue status, string message)
        : this(status)
    {
        Message = message;
    }

    public Result(TValue status)
    {
        Status = status;
    }
}
