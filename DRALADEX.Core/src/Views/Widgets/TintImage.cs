namespace DRALADEX.Core.Views.Widgets
{
	/// <summary>
	/// Image drawn in one colour (TintColor; Transparent leaves it as it is). The tint itself is
	/// FoundationUI's TintImage; the platform renderer (TintImageRenderer) applies it.
	/// </summary>
	public class TintImage : FoundationUI.Core.Views.Controls.TintImage
	{
	}
}
