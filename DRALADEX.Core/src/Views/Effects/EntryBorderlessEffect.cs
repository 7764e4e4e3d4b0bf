/*
 * RoutingEffect that resolves to the platform effect registered under this group-qualified
 * identifier.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Effects
{
    public class EntryBorderlessEffect: RoutingEffect
    {
        public EntryBorderlessEffect() : base("RTApps.EntryBorderlessEffect")
        {
        }
    }
}
