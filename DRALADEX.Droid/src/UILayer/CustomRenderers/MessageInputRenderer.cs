/*
 * Android renderer for the MessageInput chat control. It replaces the Forms view with an inflated
 * native layout that has a text field and a send button. Typed text is pushed into the element's
 * Text property, and the send button runs the element's Command and then clears the field. On each
 * layout change the field's width is capped and the element's height is set from the measured text
 * height. A size change or a "KeyboardArrived" message scrolls the chat to the bottom after a
 * short delay.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using DRALADEX.Core.Views.CustomControls;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class MessageInputRenderer : ViewRenderer<MessageInput, View>
    {
        /// <summary>
        /// The window is set to resize when the soft keyboard opens, and the current activity is
        /// handed to the workaround helper, which sends the "KeyboardArrived" message used below.
        /// </summary>
        public MessageInputRenderer(Context context) : base(context)
        {
            RTApplication._currentActivity.Window.SetSoftInputMode(SoftInput.AdjustResize);
            AndroidBug5497WorkaroundForXamarinAndroid.AssistActivity(RTApplication._currentActivity);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<MessageInput> e)
        {
            base.OnElementChanged(e);

            // The native view is built only once; later element changes reuse it.
            if (Control == null)
            {
                global::Android.Views.View view = LayoutInflater.From(Context).Inflate(Resource.Layout.chat_control, null, false);
                view.SetBackgroundColor(Color.FromHex("#EFEFEF").ToAndroid());

                EditText editText = view.FindViewById<EditText>(Resource.Id.chat_Control_Edit_text);
                ImageButton button = view.FindViewById<ImageButton>(Resource.Id.chat_Control_button);
                GradientDrawable drawable = (GradientDrawable)button.Background;
                // Mutate gives this button its own copy of the drawable state, so recoloring it
                // does not change other views that share the same background resource.
                drawable.Mutate();
                drawable.SetColor(Element.PrimaryColor.ToAndroid());
                int marginHeightInDp = 20;
                int marginWidthInDp = 8;

                editText.TextChanged += (sender, e1) =>
                {
                    Element.SetValueFromRenderer(MessageInput.TextProperty, editText.Text);
                };

                button.Click += (sender, e3) =>
                {
                    Element.Command.Execute(null);
                    // Clearing the field raises TextChanged, which also sets the element's Text
                    // back to empty.
                    editText.Text = string.Empty;
                };

                view.LayoutChange += (sender, e2) =>
                {
                    // Measure(0, 0) uses an unspecified measure spec, so the result is the view's
                    // natural size.
                    button.Measure(0, 0);

                    // Three times 8 dp, converted to pixels. Example at density 3 with a 1080 px
                    // screen and a 144 px button: 24 dp is 72 px, so the field's max width is 1080
                    // - 144 - 72 = 864 px.
                    int heightInPx = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, marginWidthInDp + marginWidthInDp + marginWidthInDp, Context.Resources.DisplayMetrics);
                    editText.SetMaxWidth(Context.Resources.DisplayMetrics.WidthPixels - button.MeasuredWidth - heightInPx);
                    editText.Measure(0, 0);

                    // Dividing by density turns pixels into the units Forms uses. Example: a
                    // measured height of 150 px at density 3 gives 50, so HeightRequest becomes 50
                    // + 20 = 70.
                    var nativeEditorHeight = editText.MeasuredHeight / Context.Resources.DisplayMetrics.Density;

                    Element.HeightRequest = nativeEditorHeight + marginHeightInDp;
                };

                Element.SizeChanged += async (sender, e4) => await ScrollToBottom();

                Xamarin.Forms.MessagingCenter.Subscribe<AndroidBug5497WorkaroundForXamarinAndroid>(
                       this,
                       "KeyboardArrived",
                       async (AndroidBug5497WorkaroundForXamarinAndroid obj) => await ScrollToBottom());

                SetNativeControl(view);
            }
        }

        /// <summary>
        /// Waits 100 ms so the resize can finish first. Element is checked again after the delay
        /// because the renderer may have been detached in the meantime.
        /// </summary>
        private async Task ScrollToBottom()
        {
            if (Element != null)
            {
                await Task.Delay(100);
                Element?.ScrollToBottom.Execute(null);
            }
        }
    }
}
