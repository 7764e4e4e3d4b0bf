namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Activity of the user as the automatic activity detection reports it.
    /// </summary>
    public enum EnumActivityType
    {
        Invalid,
        NotMoving,
        Moving,
        Bike,
        Car
    }
}
