/*
 * Chooses which active program info parser to hand out, based on the firmware revision held by the
 * device information manager. GetActiveProgramInfoParser asks the firmware version check for the
 * Hi version of that revision. It returns a D10.V5 parser when that version equals "5" and a
 * D10.V6 parser otherwise.
 */
using System;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Utilities;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser
{
    [Obsolete("Not used any more")]
    public class ActiveProgramInfoFactory
    {
        private const string HiFirmwareVersion5 = "5";

        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly IFirmwareVersionCheck _firmwareVersionCheck;
        /// <summary>
        /// Overwritten on every call with a newly created parser, so nothing is reused between
        /// calls.
        /// </summary>
        private IActiveProgramInfoParser _factoryActiveProgramInfoParser;

        public ActiveProgramInfoFactory(IDeviceInformationManager devInfoManager,
            IFirmwareVersionCheck firmwareVersionCheck)
        {
            _deviceInformationManager = devInfoManager;
            _firmwareVersionCheck = firmwareVersionCheck;
        }

        public IActiveProgramInfoParser GetActiveProgramInfoParser()
        {
            string firmwareVersion = _firmwareVersionCheck.GetFirmwareVersion(
                FirmwareVersionType.Hi, _deviceInformationManager.FirmwareRevision);

            // Exact string comparison: any other result, including null or "5.0", falls through to
            // the V6 parser.
            if (firmwareVersion == HiFirmwareVersion5)
            {
                _factoryActiveProgramInfoParser = new D10.V5.ActiveProgramInfoParser();
            }
            else
            {
                _factoryActiveProgramInfoParser = new D10.V6.ActiveProgramInfoParser();
            }
            return _factoryActiveProgramInfoParser;
        }
    }
}
