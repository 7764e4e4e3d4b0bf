/*
 * Supplies one CloudProgrammerOptions instance, created in the constructor and returned by every
 * read of Options.
 */
using CloudProgrammer.Contracts;

namespace DRALADEX.Core.Services.RemoteFitting
{
    public class CloudProgrammerOptionsProvider : ICloudProgrammerOptionsProvider
    {
        public CloudProgrammerOptionsProvider()
        {
            Options = new CloudProgrammerOptions();
        }

        public CloudProgrammerOptions Options { get; }
    }
}
