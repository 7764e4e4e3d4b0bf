/*
 * Adjusts the activity's content height when the visible window area changes, as it does when the
 * soft keyboard opens or closes. The adjustment applies only to screens whose view tree holds a
 * BottomNavigationView. AssistActivity constructs an instance, and its constructor hooks Resize to
 * every global layout pass of the content's first child. Resize compares the visible frame height
 * with the height last recorded. On a shrink it enlarges the content by the bottom bar's height
 * and sends the "KeyboardArrived" message through MessagingCenter. On a growth it sets the content
 * back to the visible height.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Google.Android.Material.BottomNavigation;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using Rect = Android.Graphics.Rect;
using View = Android.Views.View;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class AndroidBug5497WorkaroundForXamarinAndroid
    {
        private readonly View _mChildOfContent;
        /// <summary>
        /// Starts at 0, so the first layout pass takes the growth branch and only records the
        /// height, sending no message.
        /// </summary>
        private int _usableHeightPrevious;
        private readonly FrameLayout.LayoutParams _frameLayoutParams;
        private readonly BottomNavigationView _bottomNav;
      

        public static void AssistActivity(Activity activity)
        {
            // The new object is referenced by the GlobalLayout handler its constructor registers.
            new AndroidBug5497WorkaroundForXamarinAndroid(activity);
        }

        private readonly Rect _testRect = new Rect();
        
        private AndroidBug5497WorkaroundForXamarinAndroid(Activity activity)
        {
            var content = (FrameLayout)activity.FindViewById(Android.Resource.Id.Content);
            var childViews = GetAllChildViews(content);
            // SingleOrDefault throws if the tree holds more than one BottomNavigationView.
            var supposedBottomView = childViews.SingleOrDefault(x => x is BottomNavigationView) as BottomNavigationView;
            if (supposedBottomView != null)
            {
                _bottomNav = supposedBottomView;
            }
            // The first child of the Android content frame is the view that gets resized.
            _mChildOfContent =  content.GetChildAt(0);
            _mChildOfContent.ViewTreeObserver.GlobalLayout += (sender, e) => Resize();
            _frameLayoutParams = (FrameLayout.LayoutParams)_mChildOfContent.LayoutParameters;
        }

        private void Resize()
        {
            _mChildOfContent.GetWindowVisibleDisplayFrame(_testRect);
            var usableHeightNow = _testRect.Height();
            // Example: the height goes from 2000 to 1200 when the keyboard opens, and the bar is
            // 150 tall, so the content height becomes 1350. Without a bar the recorded height
            // stays unchanged here.
            if (usableHeightNow < _usableHeightPrevious)
            {
                // adjust layout
                if (_bottomNav != null)
                {
                    var navBarHeigth = _bottomNav.Height;
                    _frameLayoutParams.Height = usableHeightNow + navBarHeigth;
                    _mChildOfContent.Layout(_testRect.Left, _testRect.Top, _testRect.Right, _testRect.Bottom);
                    _mChildOfContent.RequestLayout();
                    _usableHeightPrevious = usableHeightNow;
                }
                MessagingCenter.Send(this, "KeyboardArrived");
            }
            // A larger visible height restores the content to exactly that height and records it
            // as the new reference.
            if (usableHeightNow > _usableHeightPrevious)
            {
                if (_bottomNav != null)
                {
                    _frameLayoutParams.Height = usableHeightNow;
                    _mChildOfContent.Layout(_testRect.Left, _testRect.Top, _testRect.Right, _testRect.Bottom);
                    _mChildOfContent.RequestLayout();
                }
                // restore
                _usableHeightPrevious = usableHeightNow;
            }
        }

        /// <summary>
        /// Collects every descendant depth-first, excluding the root ViewGroup itself; a root that
        /// is not a group returns just itself. A leaf child is added once directly and once by its
        /// own recursive call, and Distinct removes the duplicate.
        /// </summary>
        private List<View> GetAllChildViews(View view)
        {
            if (!(view is ViewGroup vg))
            {
                return new List<View> { view };
            }

            var result = new List<View>();
            for (var i = 0; i < vg.ChildCount; i++)
            {
                var child = vg.GetChildAt(i);

                var viewArray = new List<View> { child };
                viewArray.AddRange(GetAllChildViews(child));

                result.AddRange(viewArray);
            }
            return result.Distinct().ToList();
        }
    }
}
