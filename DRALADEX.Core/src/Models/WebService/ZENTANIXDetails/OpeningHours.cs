/*
 * Bindable opening-hours entry for one day: the day label, today flag and slots notify through
 * SetProperty, while Day is a plain property. Assigning a new Slots list notifies, but editing the
 * existing list in place does not.
 */
using System.Collections.Generic;

namespace DRALADEX.Core.Models.WebService.ZENTANIXDetails;

public class OpeningHours : BaseModel
{
    private List<Slot> _slots;
    private string _dayString;
    private bool _isToday;

    public string DayString
    {
        get => _dayString;
        set => SetProperty(ref _dayString, value);
    }

    public bool IsToday
    {
        get => _isToday;
        set => SetProperty(ref _isToday, value);
    }

    public List<Slot> Slots
    {
        get => _slots;
        set => SetProperty(ref _slots, value);
    }

    public System.DayOfWeek Day { get; set; }
}
