using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Foundation.Core.Contracts
{
    /// <summary>
    /// The program name index stored in the hearing aid is the number of its
    /// <see cref="ProgramNameLabel"/>, on every platform and for every brand.
    /// </summary>
    public class ProgramNameLabelParser : IProgramNameLabelParser
    {
        public ProgramNameLabel FromBrandedPlatform(Platform platform, byte programNameIndex, Brand brand)
        {
            return (ProgramNameLabel) programNameIndex;
        }
    }
}
