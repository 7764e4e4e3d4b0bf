/*
 * Puts brand terms into text, checks text for a brand term, and reloads the terms.
 */
namespace DRALADEX.Core.Services.Localization
{
    public interface IBrandTermInjector
    {
        string Inject(string text);

        bool IsBrandTermExists(string text);

        void RefreshBrandTerms();
    }
}
