/*
 * Version 1 data object with LeftHiConnected and RightHiConnected flags, built on CloudBaseDto
 * from the contracts namespace.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace FitAppBaseShared.CloudPro
{
    public class ConnectToHearingAidsRequestAnswerDto : CloudBaseDto
    {
        public override int Version { get { return 1; } }
        public bool LeftHiConnected { get; set; }
        public bool RightHiConnected { get; set; }
    }
}
