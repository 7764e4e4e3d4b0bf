using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    /// <summary>
    /// Providing basic information for one hearing program (i.e. P1)
    /// </summary>
    [Obsolete("Use IBleHearingSystem.PorgramManager instead")]
    public class Program
    {
        public Program()
        {
        }
        /// <summary>
        /// the unique Id identifying a program
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Returns the linked programId for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int ProgramId { get; set; }

        /// <summary>
        /// Returns the linked isActive for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Returns the linked isSelectable for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool IsSelectable { get; set; }

        /// <summary>
        /// Returns the linked extAudioInput for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool ExtAudioInput { get; set; }

        /// <summary>
        /// Returns the linked rcuMlx for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool RcuMlx { get; set; }

        /// <summary>
        /// Returns the linked crosEnabled for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool CrosEnabled { get; set; }

        /// <summary>
        /// Returns the linked crosVcAvailable for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool CrosVcAvailable { get; set; }

        /// <summary>
        /// Returns the linked vcAvailable for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool VcAvailable { get; set; }

        /// <summary>
        /// Returns the linked scAvailable for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool ScAvailable { get; set; }

        /// <summary>
        /// Returns the linked soundControlShape for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int SoundControlShape { get; set; }

        /// <summary>
        /// Returns the linked tinitusMaskerVcAvailable for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool TinitusMaskerVcAvailable { get; set; }

        /// <summary>
        /// Returns the linked programNameLabel for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int ProgramNameLabel { get; set; }

        /// <summary>
        /// Returns the linked wlPhoneInput for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool WlPhoneInput { get; set; }

        /// <summary>
        /// Returns the linked hiAudioShoe for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool HiAudioShoe { get; set; }

        /// <summary>
        /// Returns the linked hiTelecoil for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool HiTelecoil { get; set; }

        /// <summary>
        /// Returns the linked eqEnable for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public bool EqEnable { get; set; }

        /// <summary>
        /// Returns the linked vcValue for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int VcValue { get; set; }

        /// <summary>
        /// Returns the linked tinnitusValue for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int TinnitusValue { get; set; }

        /// <summary>
        /// Returns the linked scValue for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int ScValue { get; set; }

        /// <summary>
        /// Returns the linked crossVcValue for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public int CrossVcValue { get; set; }

        /// <summary>
        /// Returns the linked name for <seealso cref="Program">Program</seealso> P1 - D7
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Tells whether this entry is a regular program or a listening situation.
        /// </summary>
        public Type ProgramType { get; set; }
         
        public enum Type
        {
            Program,
            ListeningSituation
        }
    }

   
}
