using System.Globalization;

namespace Component.Contracts
{
    /// <summary>
    /// The culture the app's texts are shown in.
    /// </summary>
    public interface ICultureInfoService
    {
        CultureInfo GetCurrentCulture();
    }
}
