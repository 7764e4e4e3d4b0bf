namespace DRALADEX.Core
{
    /// <summary>
    /// A toolbar item known through an interface, so callers need not depend on the UI toolkit's
    /// toolbar type.
    /// </summary>
    public interface IToolbarItemWrapper
    {
    }
}
