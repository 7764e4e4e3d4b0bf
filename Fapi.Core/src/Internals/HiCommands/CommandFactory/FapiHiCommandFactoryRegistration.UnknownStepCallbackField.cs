/*
 * Declares the readonly callback passed to every FAPI command the resolve methods build.
 */
using FapiAccessLayer;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        private readonly IUnknownStepCallback _unknownStepCallback;
    }
}
