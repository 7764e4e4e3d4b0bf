/*
 * Converts a SoundIndicator into a YesNoStep through a switch, and rejects any enum value it does
 * not list.
 */
using FapiAccessLayer;
using System;
using SoundIndicator = Foundation.Core.BusinessLayer.Commands.SoundIndicator;

namespace Fapi.Core.Internals.Extension
{
    internal static class BooleanStepsExtension
    {
        /// <summary>
        /// Off maps to No and On maps to Yes; any other value, such as a cast integer, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static YesNoStep ToInvertedYesNoStep(this SoundIndicator soundIndicator)
        {
            switch (soundIndicator)
            {
                case SoundIndicator.Off:
                    return YesNoStep.No;
                case SoundIndicator.On:
                    return YesNoStep.Yes;
                default:
                    throw new ArgumentOutOfRangeException(nameof(soundIndicator), soundIndicator, null);
            }
        }
    }
}
