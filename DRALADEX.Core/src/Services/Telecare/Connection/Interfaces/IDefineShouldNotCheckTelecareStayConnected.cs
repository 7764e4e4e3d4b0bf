namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces
{
    /// <summary>
    /// Interface class IDefineShouldNotCheckTelecareStayConnected
    /// </summary>
    public interface IDefineShouldNotCheckTelecareStayConnected
    {
        /// <summary>
        /// Gets or sets the defineShouldNotCheckTelecareStayConnected property value
        /// </summary>
        bool DefineShouldNotCheckTelecareStayConnected { get; set; }
    }
}
