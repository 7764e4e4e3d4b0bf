using Foundation.Core.Ui.MVVM;

namespace Foundation.Core.Ui.BaseTypes
{
	/// <summary>
	/// Base of the bindable models: their properties raise change notifications through SetValue.
	/// </summary>
	public class BaseModel : PropertyChangedHandlerBase
	{
	}
}
