/*
 * Earhook and attachment kinds with implicit values from 0 (None) to 12 (ITEDome). Inserting or
 * reordering members changes the numbers of every member after the change.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
    public enum EarhookType
    {
        None,
        Undefined,
        StandardEarhookWithDamper,
        StandardEarhookWithoutDamper,
        LifeTube,
        ERUDome,
        ERUClickmold,
        ERUCustom,
        ITEStandardReceiver,
        SmallEarhookWithDamper,
        SmallEarhookWithoutDamper,
        FlexibleEarhookWithDamper,
        ITEDome
    }
}
