using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;

public interface IConnectionStepsService
{
    /// <summary>
    /// Prepare the connection flow with realisation of necessary implicit steps
    /// </summary>
    /// <param name="connectionWay">Which way will be used for the connection to the Telecare Backend</param>
    Task<bool> PrepareConnectionFlow(TelecareConnectionWay connectionWay);

    /// <summary>
    /// Initiates the creation of a new web code connection if no credentials exist.
    /// </summary>
    /// <returns>
    /// A boolean indicating whether the navigation to the telecare code setup page was attempted
    /// (i.e., true if credentials do not exist; otherwise, false).
    /// </returns>
    bool CreateNewWebCodeConnectionIfNoCredentialsExist();

    /// <summary>
    /// Creates a new web code connection if the user desires it.
    /// </summary>
    /// <returns>
    /// A task that represents the asynchronous operation and contains a value indicating
    /// whether the connection was successfully established (true) or not (false).
    /// </returns>
    Task<bool> CreateNewWebCodeConnectionIfUserWantsIt();

    /// <summary>
    /// Start the flow of using an existing connection
    /// </summary>
    /// <returns>Success of starting flow</returns>
    Task<bool> UseExistingConnection(TelecareConnectionWay connectionWay);

    /// <summary>
    /// Starts new connection flow with <paramref name="specificStrategy"/>
    /// </summary>
    /// <param name="specificStrategy">Strategy for the way of connecting</param>
    Task<bool> StartCreateNewConnectionFlow(IConnectionWaySpecificStrategy specificStrategy);
}
