/*
 * One row of the four-band level display: a band name set at creation and a value text that raises
 * PropertyChanged on every set, so bound views refresh when a reply fills it.
 */
using System.ComponentModel;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
	public class FourBandLevelDisplayProperty : INotifyPropertyChanged
	{
		private string _fourBandLevelValue;
		public string FourBandLevelMeter { get; set; }

		public string FourBandLevelValue
		{
			get
			{
				return _fourBandLevelValue;
			}
			set
			{
				_fourBandLevelValue = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FourBandLevelValue"));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
