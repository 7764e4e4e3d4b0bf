/*
 * SQLite row describing a named contact and practice: name, qualification, address, phone, image
 * and video links, email, website and a telecare-lesson flag. The Ignore-marked OpeningHours
 * dictionary of string keys to slot lists is not persisted, so it must be filled from
 * OpeningHoursJson; Id is not auto-incremented.
 */
namespace DRALADEX.Core.Models.WebService.ZENTANIXDetails;

using System.Collections.Generic;

using SQLite;

public class ZentanixInformation
{
    [PrimaryKey]
    public int Id { get; set; }

    public string ZentanixName { get; set; }

    public string TelecareQualication { get; set; }

    public string PracticeName { get; set; }

    public string PracticeAddress { get; set; }

    public string PhoneNumber { get; set; }

    public string ImageLink { get; set; }
    public string VideoLink { get; set; }

    public string Email { get; set; }

    public string Website { get; set; }

    public string OpeningHoursJson { get; set; }

    [SQLite.Ignore]
    public Dictionary<string, List<Slot>> OpeningHours { get; set; }
    public bool IsTelecareLessonActivated { get; set; }
}
