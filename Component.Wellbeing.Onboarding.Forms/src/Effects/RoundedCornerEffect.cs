/*
 * Routes to the platform effect registered under the identifier passed to the base.
 */
using Xamarin.Forms;

namespace Component.Wellbeing.Onboarding.Forms.Effects
{
    public class RoundedCornerEffect : RoutingEffect
    {
        public RoundedCornerEffect() : base("Onboarding.RoundedCornerEffect")
        {
        }
    }
}
