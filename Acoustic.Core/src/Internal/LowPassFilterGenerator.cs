/*
 * Builds an amplitude envelope of filterLen samples that stays at 1.0 in the middle. At each end
 * it rises and falls over filterMarginLen samples along a raised cosine curve.
 */
using System;
using Acoustic.Core.Internal.Contracts;

namespace Acoustic.Core.Internal
{
    internal class LowPassFilterGenerator
    {
        /// <summary>
        /// filterLen must be at least filterMarginLen, or the second copy gets a negative start and
        /// throws. When filterLen is below twice the margin, the fall overwrites part of the rise.
        /// </summary>
        public double[] CreateLowPassFilter2(int filterLen, int filterMarginLen)
        {
            var lowpassShapeWithoutOverlapping = new double[filterLen];

            var filterMarginArrayWindowed = new Double[filterMarginLen * 2];

            for (var i = 0; i < filterMarginLen; i++)
            {
                // The rise starts at 0 for i=0 and approaches 1 without reaching it: with margin
                // 50, i=25 gives 0.5 - 0.5*cos(pi/2) = 0.5.
                filterMarginArrayWindowed[i] = 0.5 - 0.5 * Math.Cos(Math.PI * ((Double)i / filterMarginLen));
            }

            for (var i = 0; i < filterMarginLen; i++)
            {
                // The second half mirrors the first, so the fall ends on the 0 value the rise
                // started from.
                filterMarginArrayWindowed[filterMarginLen + i] = filterMarginArrayWindowed[filterMarginLen - i - 1];
            }

            for (var i = 0; i < lowpassShapeWithoutOverlapping.Length; i++)
            {
                lowpassShapeWithoutOverlapping[i] = 1.0;
            }

            Array.ConstrainedCopy(filterMarginArrayWindowed, 0, lowpassShapeWithoutOverlapping, 0, filterMarginLen);

            Array.ConstrainedCopy(filterMarginArrayWindowed, filterMarginLen, lowpassShapeWithoutOverlapping, lowpassShapeWithoutOverlapping.Length - filterMarginLen, filterMarginLen);

            return lowpassShapeWithoutOverlapping;
        }
    }
}
