namespace Component.DigitalAssistant.Forms.ViewModels
{
    /// <summary>
    /// The view that shows a digital-assistant chat.
    /// </summary>
    public interface IChatView
    {
    }
}
