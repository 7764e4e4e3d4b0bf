// Stand-in for DryIoc's ContainerException.
using System;

namespace DryIoc
{
    /// <summary>
    /// DryIoc's own exception also carries an error code for each kind of failure; this stub
    /// carries only the message.
    /// </summary>
    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message) : base(message)
        {
        }
    }
}
