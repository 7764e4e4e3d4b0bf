/*
 * Shell types, each given an explicit value from 0 to 4.
 */
namespace DRALADEX.DigitalAssistant.Configuration.HearingAidHardware
{
   public enum HiShellType
    {
       BehindTheEar  = 0,
       ReceiverInCanal  = 1,
       InTheEar  =2,
       InstantFit = 3,
       NonExchangeableRic = 4
    }
}
