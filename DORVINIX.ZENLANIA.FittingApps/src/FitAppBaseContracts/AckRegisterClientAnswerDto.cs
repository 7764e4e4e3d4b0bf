/*
 * Data object holding a RequestedSessionToken string, with Version fixed at 1.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class AckRegisterClientAnswerDto : CloudBaseDto
    {
        public override int Version { get { return 1; } }
        public string RequestedSessionToken { get; set; }
    }
}
