// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Has no members, so it is sent as an empty object.
    /// </summary>
    public class HiStatus
    {
    }
}
