/*
 * Exception that carries a failed PrepareResult, exposed as Result and included in its message
 * text.
 */
using BleWrapper.Core.Models;
using System;

namespace BleWrapper.Core.Contracts
{
    public class PrepareException : Exception
    {
        public PrepareResult Result { get; }

        public PrepareException(PrepareResult result) : base($"Prepare: Error({result}).")
        {
            Result = result;
        }
    }
}
