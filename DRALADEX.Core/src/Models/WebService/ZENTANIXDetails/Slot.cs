/*
 * One opening period as opening and closing strings plus extra info.
 */
namespace DRALADEX.Core.Models.WebService.ZENTANIXDetails;

public class Slot
{
    public string Opening { get; set; }
    public string Closing { get; set; }
    public string AdditionalInfo { get; set; }
}
