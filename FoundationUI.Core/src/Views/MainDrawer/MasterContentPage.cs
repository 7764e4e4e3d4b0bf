/*
 * Empty ContentPage subtype adding no members or behavior of its own.
 */
using Xamarin.Forms;

namespace FoundationUI.Core.Views.MainDrawer
{
    public class MasterContentPage : ContentPage
    {
    }
}
