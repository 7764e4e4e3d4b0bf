namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// A view that the launch manager keeps as the home view while the drawer is shown.
    /// </summary>
    public interface IHomeViewAware
    {
    }
}
