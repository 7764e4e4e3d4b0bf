namespace Component.Telecare.Connection.Contracts
{
    /// <summary>
    /// Tells from the stored pairing whether the hearing system came through remote care.
    /// </summary>
    public interface ICheckTelecareStayConnected
    {
        bool WasAlreadyPairedWithTelecare();

        bool ShouldDoSerialNumberPairing();
    }
}
