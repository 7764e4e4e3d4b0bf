/*
 * Wraps any value, including null, in a successful Result using the value.OkResult() extension
 * syntax.
 */
namespace FapiAccessLayer
{
    public static class ResultExtensions
    {
        public static Result<T> OkResult<T>(this T value)
        {
            return Result<T>.Ok(value);
        }
    }
}
