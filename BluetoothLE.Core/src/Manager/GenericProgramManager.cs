/*
 * Selects one of three generic listening programs by sending an iZoom value mapped from the chosen
 * program. If the instrument is not already on program 0, it is first switched to program 0. The
 * last choice is remembered so that `isGenericProgramSetInHi` can later compare it with the
 * instrument's reported state. The constructor fills the fixed mapping: Quiet 7, Tough 3, Party 5.
 */
using BluetoothLE.Core.BusinessLayer.DeviceAccess;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.PnlMapping;
using System.Collections.Generic;
using System;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    [System.ObsoleteAttribute("Do not use anymore", false)]
    public class GenericProgramManager
    {
        private readonly IHiStatus _hiStatus;
        private readonly IBleDeviceAccess _bleDeviceAccess;
        private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;

        /// <summary>
        /// Holds the program last passed to `SetGenericProgram`. Until that call, it is the enum's
        /// default value.
        /// </summary>
        private GenericProgram _currentGenericPrgoram;
        private Dictionary<GenericProgram, int> _genericProgramIzoomValuMapping = new Dictionary<GenericProgram, int>();

        public GenericProgramManager(IHiStatus hiStatus, IBleDeviceAccess bleDeviceAccess, IProgramNameToPnlTranslator programNameToPnlTranslator)
        {
            _hiStatus = hiStatus;
            _bleDeviceAccess = bleDeviceAccess;
            _programNameToPnlTranslator = programNameToPnlTranslator;
            SetIzoomValueForGenericProgram();
        }

        public GenericProgram GetCurrentGenericProgram()
        {
            return _currentGenericPrgoram;
        }

        public void SetGenericProgram(GenericProgram genericProgram)
        {
            _currentGenericPrgoram = genericProgram;
           
            Program programId = _hiStatus.CurrentProgram;
            // The program command with an end beep is sent only when the current program ID is not
            // 0. The iZoom command follows in every case, after any program switch.
            if (programId.ProgramID != 0)
            {
                _bleDeviceAccess.SendProgramCommand(0, SoundIndicator.EndBeep);
            }
            _bleDeviceAccess.SendIZoomCommand((byte)IzoomValueForGenericProgram(genericProgram));    
        }

        public bool isGenericProgramSetInHi()
        {
            // Returns true only when both conditions hold. The current program's name label must
            // equal the translated Mic program name. The current iZoom must equal the mapped value
            // of the stored program.
            if(_programNameToPnlTranslator.TranslateNameToPnl(ProgramName.Mic, null) == _hiStatus.CurrentProgram.ProgramNameLabel
                && IzoomValueForGenericProgram(_currentGenericPrgoram) == _hiStatus.CurrentIzoomValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks the program up in the mapping. A program with no entry yields 0, because
        /// `TryGetValue` sets the out value to 0 on a miss. So Party gives 5 and an unmapped value
        /// gives 0.
        /// </summary>
        public int IzoomValueForGenericProgram(GenericProgram genericProgram)
        {
            int izoomValue = 0;
            if(_genericProgramIzoomValuMapping != null && _genericProgramIzoomValuMapping.Count > 0)
            {
                _genericProgramIzoomValuMapping.TryGetValue(genericProgram, out izoomValue);
            }
            return izoomValue;
        }

        private void SetIzoomValueForGenericProgram()
        {
            // `Dictionary.Add` throws on a duplicate key, so this runs once, from the constructor,
            // on the empty dictionary.
            _genericProgramIzoomValuMapping.Add(GenericProgram.Quiet, 7);
            _genericProgramIzoomValuMapping.Add(GenericProgram.Tough, 3);
            _genericProgramIzoomValuMapping.Add(GenericProgram.Party, 5);
        }
    }

}
