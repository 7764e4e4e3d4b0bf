/*
 * Common base for this library's exceptions; it only passes a message on to Exception.
 */
using System;

namespace BleWrapper.Core.Exceptions
{
    public class BleWrapperException : Exception
    {
        public BleWrapperException(string message) : base(message)
        {
        }
    }
}
