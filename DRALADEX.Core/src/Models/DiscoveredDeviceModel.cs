/*
 * Describes one hearing instrument found during discovery: its ear side, identifiers, display
 * name, monaural flag and the BLE hearing system it belongs to, plus a selection flag for list
 * views.
 */
using System.Collections.Generic;
using BleWrapper.Core.Contracts;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Models
{
    public class DiscoveredDeviceModel : BaseModel
    {
        public EarSide EarSide { get; set; }

        public IList<string> Guids { get; set; }

        string _hiName;
        public string HiName
        {
            get { return _hiName; }
            set { SetValue(ref _hiName, value, nameof(HiName)); }
        }

        public int Id { get; set; }
        public bool IsMonaural { get; set; }

        public string PartnerNotReachableDescription { get; set; }

        /// <summary>
        /// Unlike HiName, this setter skips SetValue, so it raises the change notification on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                NotifyPropertyChange(nameof(IsSelected));
            }
        }

        IBleHearingSystem _relatedHearingSystem;

        /// <summary>
        /// This also notifies on every assignment, including one that sets the same reference
        /// again.
        /// </summary>
        public IBleHearingSystem RelatedHearingSystem
        {
            get { return _relatedHearingSystem; }
            set
            {
                _relatedHearingSystem = value;
                NotifyPropertyChange(nameof(RelatedHearingSystem));
            }
        }
    }
}
