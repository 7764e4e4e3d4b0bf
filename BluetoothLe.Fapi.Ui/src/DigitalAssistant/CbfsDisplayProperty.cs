/*
 * Pairs a frequency band label with its value for display. Only FrequencyValue raises
 * PropertyChanged, on every set even if unchanged, so a bound view misses later FrequencyBandName
 * changes.
 */
using System.ComponentModel;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
   public class CbfsDisplayProperty: INotifyPropertyChanged
   {   
      #region Fields
      private string _frequencyValue;
      #endregion

      #region Properties
      public string FrequencyBandName { get; set; }

      public string FrequencyValue
      {
         get => _frequencyValue;
         set
         {
            _frequencyValue = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FrequencyValue)));
         }
      }
      #endregion

      public event PropertyChangedEventHandler PropertyChanged;
   }
}
