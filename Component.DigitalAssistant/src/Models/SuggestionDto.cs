/*
 * Plain data for one suggestion: main and detail text, a final-suggestion flag and a content URI.
 */
namespace Component.DigitalAssistant.Models
{
    public class SuggestionDto
    {
        public string Text { get; set; }
        public string DetailText { get; set; }
        public bool IsFinalSuggestion { get; set; }
        public string ContentUri { get; set; }
    }
}
