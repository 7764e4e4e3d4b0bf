/*
 * Bindable opening hours for one weekday. DayString, IsToday and Slots go through SetValue, while
 * Day is a plain auto-property.
 */
using Foundation.Core.Ui.BaseTypes;
using System;
using System.Collections.Generic;

namespace DRALADEX.Core.Models
{
    public class OpeningHours : BaseModel
    {
        private string _dayString;
        public string DayString 
        {
            get => _dayString;
            set => SetValue(ref _dayString, value, nameof(DayString));
        }

        public DayOfWeek Day { get; set; }

        private bool _isToday;
        public bool IsToday
        {
            get => _isToday;
            set => SetValue(ref _isToday, value, nameof(IsToday));
        }

        private List<Slot> _slots;
        /// <summary>
        /// Only replacing the whole list goes through SetValue; adding or removing slots in the
        /// existing list raises nothing from this class.
        /// </summary>
        public List<Slot> Slots
        { 
            get => _slots;
            set => SetValue(ref _slots, value, nameof(Slots));
        }
    }
}
