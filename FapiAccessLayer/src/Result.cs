/*
 * Carries either a value or an error message. Success is decided only by whether the error string
 * is null. A default-constructed instance counts as a failure with a null error. OnSuccess chains
 * steps and passes the first error through; EnsureSuccessfulResult turns a failure into a
 * ResultException.
 */
using System;

namespace FapiAccessLayer
{
    public struct Result<T>
    {
        private readonly T _value;
        private readonly string _error;

        public bool IsSuccess { get; }

        public bool IsFailure => !IsSuccess;

        public T Value
        {
            get
            {
                if (IsFailure)
                {
                    // Reading Value on a failure throws, with the error text in the message.
                    throw new InvalidOperationException($"Failed result: {_error}");
                }

                return _value;
            }
        }

        public string Error
        {
            get
            {
                if (IsSuccess)
                {
                    throw new InvalidOperationException("Successful result does not have an error.");
                }

                return _error;
            }
        }

        private Result(T value, string error)
        {
            _value = value;
            _error = error;
            // Fail(null) therefore yields a success holding default(T).
            IsSuccess = error == null;
        }

        public static Result<T> Ok(T value)
        {
            return new Result<T>(value, null);
        }

        public static Result<T> Fail(string error)
        {
            return new Result<T>(default(T), error);
        }

        /// <summary>
        /// Lets a method that returns Result&lt;T&gt; simply return a T.
        /// </summary>
        public static implicit operator Result<T>(T value)
        {
            return Ok(value);
        }

        public Result<T2> Cast<T2>()
        {
            if (IsFailure)
            {
                return Result<T2>.Fail(Error);
            }

            // Goes through object, so the conversion is a runtime box or unbox or a reference
            // cast, and it throws InvalidCastException when T2 does not fit.
            return Result<T2>.Ok((T2)(object)Value);
        }

        /// <summary>
        /// On failure the function is never invoked, and the same error is rewrapped as
        /// Result&lt;T2&gt;.
        /// </summary>
        public Result<T2> OnSuccess<T2>(Func<T, Result<T2>> onSuccess)
        {
            if (IsFailure)
            {
                return Result<T2>.Fail(Error);
            }

            return onSuccess.Invoke(Value);
        }

        public T EnsureSuccessfulResult()
        {
            if (IsFailure)
            {
                throw new ResultException(Error);
            }

            return Value;
        }
    }
}
