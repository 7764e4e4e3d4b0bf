/*
 * Selects which chatbot backend is used, numbered from one rather than zero.
 */
namespace DRALADEX.DigitalAssistant.Bot
{
    public enum BackendEnvironment
    {
        Development = 1,

        Staging = 2,

        Production = 3,

        NgRok = 4
    }
}
