namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Levels of the listening effort
    /// </summary>
    public enum EnumListeningEffortLevel
    {
        /// <summary>
        /// Level1 maps to 0, so the level number is always the enum value plus one.
        /// </summary>
        Level1 = 0,
        Level2 = 1,
        Level3 = 2,
        Level4 = 3,
        Level5 = 4,
        Level6 = 5
    }
}
