using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Services.SnackBarMessage;

/// <summary>
/// Provides the SnackBar Message capability.
/// </summary>

public interface ISnackBarMessage
{
    /// <summary>
    /// Shows the snack bar message.
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="textColor">Text Color.</param>
    /// <param name="backgroundColor">Background Color.</param>
    void ShowSnackBarMessage(string message, Color textColor = null, Color backgroundColor = null);
}
