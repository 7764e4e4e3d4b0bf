/*
 * Route of the consent switch page, used to open and pop it.
 */
namespace Component.Consent.Constant
{
    public static class ViewPaths
    {
        public const string ConsentSwitchPage = "/Consent/ConsentSwitchPage";
    }
}
