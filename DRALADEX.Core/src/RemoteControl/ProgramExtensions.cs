/*
 * Resets a program's slider values to fixed defaults, either for one program or for every program
 * in a list, and sets the cross VC availability flag for one ear. The list overload delegates to
 * the single-program overload for each item.
 */
using Component.RemoteControl.Models;

using System.Collections.Generic;

using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.RemoteControl
{
    /// <summary>
    /// Extension methods for program.
    /// </summary>
    public static class ProgramExtensions
    {
        /// <summary>
        /// Sets the default slider values.
        /// </summary>
        /// <param name="program">The program.</param>
        public static void SetDefaultSliderValues(this Program program)
        {
            // The chained assignment gives all four VC and SC values 8; the tinnitus values on the
            // next line get 7.
            program.VcValueLeft = program.ScValue = program.CrossVcValue = program.VcValueRight = 8;
            program.TinnitusValueLeft = program.TinnitusValueRight = 7;
        }

        public static void SetDefaultSliderValues(this IList<Program> rtPrograms)
        {
            // A null list throws here, and a null item throws inside the single-program call.
            foreach (var item in rtPrograms)
            {
                item.SetDefaultSliderValues();
            }
        }

        public static void SetCrossVcAvailable(this Program program, Side earSide, bool val)
        {
            // Only LeftEar and RightEar are handled, so any other Side value leaves the program
            // unchanged.
            switch (earSide)
            {
                case Side.LeftEar:
                    program.CrosVcAvailableLeft = val;
                    break;
                case Side.RightEar:
                    program.CrosVcAvailableRight = val;
                    break;
            }
        }
    }
}
