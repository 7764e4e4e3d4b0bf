/*
 * Plain data holder pairing an image, a name and a text body.
 */
namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare
{
    public class OnboardingEntry
    {
        public string Image { get; set; }

        public string Name { get; set; }

        public string Content { get; set; }
    }
}
