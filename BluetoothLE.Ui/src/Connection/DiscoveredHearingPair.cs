/*
 * Groups discovered hearing instruments in a list that is created empty by the constructor, and
 * can flatten them into the plain Plugin.BLE IDevice list they wrap.
 */
using System.Collections.Generic;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Ui.Connection
{
    public class DiscoveredHearingPair
    {
        #region Properties

        public IList<DiscoveredHearingInstrument> HearingInstruments { get; set; }

        #endregion Properties

        #region Constructor

        public DiscoveredHearingPair()
        {
            HearingInstruments = new List<DiscoveredHearingInstrument>();
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Returns a new list in the same order as HearingInstruments; a null Device is copied into
        /// it as null.
        /// </summary>
        public IList<IDevice> ToIDevices()
        {
            var deviceList = new List<IDevice>();

            foreach (var discoveredHearingInstrument in HearingInstruments)
            {
                deviceList.Add(discoveredHearingInstrument.Device);
            }

            return deviceList;
        }
        #endregion Methods
    }
}
