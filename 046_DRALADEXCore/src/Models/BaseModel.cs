namespace DRALADEX.Core.Models;

using DRALADEX.Navigation.MVVM;

/// <summary>
/// Shared base so models can raise property-change notifications through SetProperty.
/// </summary>
public class BaseModel : PropertyChangedHandlerBase
{
}
