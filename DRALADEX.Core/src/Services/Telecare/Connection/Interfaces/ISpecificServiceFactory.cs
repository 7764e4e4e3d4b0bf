using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;
/// <summary>
/// Callers must handle a null result for an unknown connection way.
/// </summary>
public interface ISpecificServiceFactory
{
    /// <summary>
    /// Creates a service depending on the <paramref name="way"/>
    /// </summary>
    /// <returns>
    /// <list type="bullet">
    /// <item>
    /// <description>a ViaCodeService object if <paramref name="way"/> is ViaCode;</description>
    /// </item>
    /// <item>
    /// <description>a ViaSerialNumberService object if <paramref name="way"/> is ViaSerialNumber;</description>
    /// </item>
    /// <item>
    /// <description>otherwise null.</description>
    /// </item>
    /// </list>
    /// </returns>
    IConnectionWaySpecificStrategy CreateService(TelecareConnectionWay way);
}
