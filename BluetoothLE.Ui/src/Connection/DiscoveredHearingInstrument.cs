/*
 * Holds the data gathered for one discovered device: the Plugin.BLE IDevice plus version, serial,
 * name, ear side, brand and identifier values, all settable with no checks.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Ui.Connection
{
    public class DiscoveredHearingInstrument
    {
        #region Properties

        public String Guid { get; set; }

        public IDevice Device { get; set; }        

        public String FirmwareVersion { get; set; }

        public String SoftwareVersion { get; set; }

        public String SerialNumber { get; set; }

        public String Name { get; set; }

        public EnumEarSide EarSide { get; set; }

        public Int32 BrandId { get; set; }

        public String HiId { get; set; }

        public String PartnerHiId { get; set; }

        /// <summary>
        /// Binaural is true whenever PartnerHiId is neither null nor empty; HiId itself is not
        /// checked.
        /// </summary>
        public Boolean IsBinaural => !String.IsNullOrEmpty(PartnerHiId);

        public String ModelNumber { get; set; }
        #endregion Properties

    }
}
