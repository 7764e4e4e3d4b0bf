/*
 * Data object carrying a CloudProSignal to execute, with Version fixed at 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class CloudProSignalDto : CloudBaseDto
    {
        public CloudProSignal SignalToExecute { get;set; }
        public override int Version { get { return 1; } }
    }
}
