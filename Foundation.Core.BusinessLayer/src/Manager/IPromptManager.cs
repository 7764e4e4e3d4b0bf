namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Shows the app's own prompts on the given screen.
    /// </summary>
    public interface IPromptManager
    {
        void InvokeRateTheAppPrompt(object screenReference);
    }
}
