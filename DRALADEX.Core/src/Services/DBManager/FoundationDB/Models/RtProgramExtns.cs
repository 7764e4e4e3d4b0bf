/*
 * Extension helpers that reset slider values on RtProgram objects to a common default and set
 * per-ear cross flags on a remote-control Program. The list overload applies the single-program
 * reset to each element.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    public static class RtProgramExtns
    {
        /// <summary>
        /// Sets all six sliders to the same value, 8: volume and tinnitus for both ears, plus
        /// ScValue and CrossVcValue.
        /// </summary>
        public static void SetDefaultSliderValues(this RtProgram rtProgram)
        {
            rtProgram.VcValueLeft = 8;
            rtProgram.VcValueRight = 8;
            rtProgram.TinnitusValueLeft = 8;
            rtProgram.TinnitusValueRight = 8;
            rtProgram.ScValue = 8;
            rtProgram.CrossVcValue = 8;
        }
        /// <summary>
        /// Changes the programs in place. An empty list does nothing.
        /// </summary>
        public static void SetDefaultSliderValues(this IList<RtProgram> rtPrograms)
        {
            foreach (var program in rtPrograms)
                program.SetDefaultSliderValues();
        }
        /// <summary>
        /// Uses the same side rule as the setters above: None is ignored, Left writes the left
        /// flag, and anything else writes the right one.
        /// </summary>
        public static void SetCrossEnabled(this Component.RemoteControl.Models.Program program, Side earSide, bool val)
        {
            if (earSide == Side.None)
                return;

            if (earSide == Side.Left)           
                program.CrosEnabledLeft = val;            
            else            
                program.CrosEnabledRight = val;            
        }
       
        public static void SetCrossVcAvailable(this Component.RemoteControl.Models.Program program, Side earSide, bool val)
        {
            if (earSide == Side.None)
                return;

            if (earSide == Side.Left)            
                program.CrosVcAvailableLeft = val;            
            else            
                program.CrosVcAvailableRight = val;            
        }
    }    
}
