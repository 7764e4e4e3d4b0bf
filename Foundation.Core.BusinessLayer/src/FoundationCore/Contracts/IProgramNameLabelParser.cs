using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Foundation.Core.Contracts
{
    /// <summary>
    /// Reads the program name label of a program from the index stored in the hearing aid.
    /// </summary>
    public interface IProgramNameLabelParser
    {
        ProgramNameLabel FromBrandedPlatform(Platform platform, byte programNameIndex, Brand brand);
    }
}
