namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    using System;

    public class LowPassFilterGenerator
    {
        /// <summary>
        /// Creates the low pass filter.
        /// Filter condition 2 is being followed.
        /// </summary>
        /// <param name="filterLen">Length of the low pass filter required.</param>
        /// <param name="filterMarginLen">Length of the start/end part of the window</param>
        /// <returns>The shape of the low pass filter.</returns>
        public double[] CreateLowPassFilter2(int filterLen, int filterMarginLen)
        {
            // Window of filterLen samples: raised-cosine ramps of filterMarginLen at each end and
            // 1.0 between. Needs filterLen >= 2 * filterMarginLen.
            var filterlowp = new double[filterLen];
            var sin = new double[filterMarginLen * 2];
            var syn = new double[filterMarginLen * 2];

            for (var i = 0; i < sin.Length; i++)
            {
                sin[i] = Math.Sin(Math.PI * ((double)i / sin.Length));
            }

            for (var i = 0; i < filterMarginLen; i++)
            {
                // Rising half-cosine from 0 towards 1 over the margin.
                syn[i] = 0.5 - 0.5 * Math.Cos(Math.PI * ((double)i / filterMarginLen));
            }

            for (var i = 0; i < filterMarginLen; i++)
            {
                // Mirrors the rise to form the falling ramp used at the tail.
                syn[filterMarginLen + i] = syn[filterMarginLen - i - 1];
            }

            for (var i = 0; i < filterlowp.Length; i++)
            {
                filterlowp[i] = 1.0;
            }

            Array.ConstrainedCopy(syn, 0, filterlowp, 0, filterMarginLen);
            Array.ConstrainedCopy(syn, filterMarginLen, filterlowp, filterlowp.Length - filterMarginLen, filterMarginLen);
            return filterlowp;
        }
    }
}
