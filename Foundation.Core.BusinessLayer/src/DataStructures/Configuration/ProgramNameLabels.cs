using System;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public static class ProgramNameLabels
    {
        /// <summary>
        /// The label a hearing aid reports for a program: its number is the label's value;
        /// a number no label has gives <see cref="ProgramNameLabel.Unknown"/>.
        /// </summary>
        public static ProgramNameLabel ToLabel(Platform platform, byte programNameLabel, Brand brand)
        {
            var label = (ProgramNameLabel)programNameLabel;
            return Enum.IsDefined(typeof(ProgramNameLabel), label) ? label : ProgramNameLabel.Unknown;
        }
    }
}
