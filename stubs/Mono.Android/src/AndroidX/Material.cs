// Stand-in for Google.Android.Material (Snackbar, BottomNavigationView): a snackbar is a view holding its message text view
// (id snackbar_text of the app's resources), shown as a listed dialog-like message.
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Snackbar
{
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthLong = 0;

        private static readonly List<Snackbar> _shown = new List<Snackbar>();

        private Snackbar(View parent, string text)
        {
            var layout = new FrameLayout(parent.Context);
            layout.AddView(new TextView(parent.Context) { Id = ResourceIds.IdOf("Id", "snackbar_text"), Text = text });
            View = layout;
            Text = text;
        }

        /// <summary>Snackbars shown so far, newest last.</summary>
        public static IReadOnlyList<Snackbar> Shown
        {
            get
            {
                lock (_shown)
                {
                    return _shown.ToArray();
                }
            }
        }

        public View View { get; }

        public string Text { get; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text);

        public void Show()
        {
            lock (_shown)
            {
                _shown.Add(this);
            }
        }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : FrameLayout
    {
        public BottomNavigationView(Context context) : base(context)
        {
        }
    }
}
