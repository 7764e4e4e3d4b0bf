/*
 * Immutable models: a contract id paired with a major.minor version, and a wrapper carrying a
 * transaction counter value.
 */
using System;

namespace FapiProtocol.Core.Models
{
    public class FapiContract
    {
        public int Id { get; }
        public Version Version { get; }

        public FapiContract(int id, int majorVersion, int minorVersion)
        {
            Id = id;
            // Only major and minor are set, so arguments 3 and 1 give a version that prints as
            // 3.1.
            Version = new Version(majorVersion, minorVersion);
        }
    }

    public class TransactionCounterChangedArgs
    {
        public int TransactionCounter { get; }

        public TransactionCounterChangedArgs(int transactionCounter)
        {
            TransactionCounter = transactionCounter;
        }
    }
}
