/*
 * One wearing-time record: maker, model, serial, a counter, and a recording time and UTC offset
 * kept as unparsed strings.
 */
namespace DRALADEX.Core.Models.WearingTime
{   
    public class WearingTimeData
    {        
        public string RecordingTime { get; set; }

        public string HearingDeviceManufacturer { get; set; }

        public string HearingDeviceModel { get; set; }

        public int WearingTimeCounter { get; set; }

        public string SerialNumber { get; set; }

        public string UtcOffset { get; set; }
    }
}
