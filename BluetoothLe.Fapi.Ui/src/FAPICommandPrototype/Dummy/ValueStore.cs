/*
 * Holds one static byte array shared process-wide; every assignment to VALUES, even the same
 * array, raises NOTIFY_CHANGED with a null sender.
 */
using System;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy
{
    public class ValueStore
    {
        private static byte[] values;
        public static event EventHandler<byte[]> NOTIFY_CHANGED;
        public static byte[] VALUES
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
                if (NOTIFY_CHANGED != null)
                    NOTIFY_CHANGED(null, values);
            }
        }
    }
}
