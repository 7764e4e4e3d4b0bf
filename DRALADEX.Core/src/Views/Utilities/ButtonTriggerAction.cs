/*
 * When the trigger fires, this action paints a Button's background with the configured colour; it
 * does nothing for other elements or when no colour is set.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.Utilities;

public class ButtonTriggerAction : TriggerAction<VisualElement>
{
    public Color BackgroundColor { get; set; }

    protected override void Invoke(VisualElement sender)
    {
        if (sender is Button button && BackgroundColor != null)
        {
            button.BackgroundColor = BackgroundColor;
        }
    }
}
