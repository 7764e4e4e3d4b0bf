/*
 * Defines the chat surface that the assistant writes into: it adds messages, chips, media and a
 * waiting animation, stores settings and changes the style. It also exposes two settable
 * callbacks. Every operation returns a Task, so callers await each step.
 */
using Component.DigitalAssistant.Wrapper.Model;
using System;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Models
{
    public interface IChatFacade
    {
        /// <summary>
        /// This delegate takes the same parameter types, in the same order, as SaveSettings.
        /// </summary>
        Func<ResponsePayload, string, string, System.Collections.Generic.List<string>, SolutionAction, Task> ProcessSolution { get; set; }

        Func<ContextInformation, Task> ReadoutComplete { get; set; }

        Task AddText(MessageDto messageDto);

        Task AddChip(SuggestionDto suggestion);

        Task<ContextInformation> GetHiContext();

        Task AddVideo(string title, string description, string videoUrl, string previewUrl);

        Task AddImage(string contentTitle, string description, string imageUrl);

        Task SaveSettings(ResponsePayload responsePayload, string title, string progressText, System.Collections.Generic.List<string> resultText, SolutionAction solutionAction);

        Task AddWaitingForBackendAnimation(SolutionAction solutionAction);

        Task ChangeStyle(string style);
    }
}
