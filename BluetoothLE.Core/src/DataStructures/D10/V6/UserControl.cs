/*
 * Overrides four V5 values with plain auto-properties and adds Slnf as an integer and Nele as a
 * flag.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using System;

    [Obsolete("Not used any more")]
    public class UserControl : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.UserControl
    {
        public override int TinnitusVc { get; set; }

        public override int IntelliZoom { get; set; }

        public override bool ReceiverMuted { get; set; }

        public override bool MicMuted { get; set; }

        public virtual int Slnf { get; set; }

        public virtual bool Nele { get; set; }
    }
}
