/*
 * Declares a Xamarin.Forms Entry subclass whose empty constructor adds no behavior of its own.
 */
using Xamarin.Forms;

namespace FoundationUI.Core.Widgets
{
    public class RoundedEntry : Entry
    {
        public RoundedEntry()
        {
        }
    }
}
