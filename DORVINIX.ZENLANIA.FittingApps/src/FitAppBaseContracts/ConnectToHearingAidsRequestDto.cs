/*
 * Version 1 data object with connection retry and timeout values, exposed as public fields rather
 * than properties.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class ConnectToHearingAidsRequestDto : CloudBaseDto
    {
        public override int Version { get { return 1; } }
        public int ConnectionRetries;
        public int ConnectionTimeout;
    }
}
