/*
 * Style name constants, one string per chat style, shared so every caller spells each style
 * identically.
 */
namespace Component.DigitalAssistant
{
    public static class ChatStyles
    {
        public const string MainStyle = "mainStyle";
        public const string OptionStyle = "optionStyle";
        public const string SolutionStyle = "solutionStyle";
        public const string ExceptionStyle = "exceptionStyle";
    }
}
