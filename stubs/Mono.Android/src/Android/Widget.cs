// Stand-in for Mono.Android's Android.Widget (and Android.Text input types): widgets that keep their text, images, progress and
// listeners; a seek bar reports changes made through it; a video view keeps its source and play state.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}

namespace Android.Widget
{
    using Android.Text;

    public class TextView : View
    {
        private string _text = string.Empty;

        public TextView(Context context) : base(context)
        {
        }

        public TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Text
        {
            get => _text;
            set
            {
                _text = value ?? string.Empty;
                TextChanged?.Invoke(this, new TextChangedEventArgs(_text));
            }
        }

        public int CurrentTextColor { get; private set; } = Color.Black;

        public float TextSize { get; set; } = 14f;

        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        public int MaxWidth { get; private set; } = int.MaxValue;

        public ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }

        public void SetTextColor(Color color) => CurrentTextColor = color;

        public void SetMaxWidth(int maxPixels) => MaxWidth = maxPixels;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public int SelectionStart { get; private set; }

        /// <summary>
        /// Out-of-range indexes are clamped to the text here, while Android's EditText throws
        /// IndexOutOfBoundsException for them.
        /// </summary>
        public void SetSelection(int index) => SelectionStart = Math.Clamp(index, 0, Text.Length);
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public Bitmap Bitmap { get; private set; }

        public int ImageResource { get; private set; }

        public ColorFilter ColorFilter { get; private set; }

        public void SetImageBitmap(Bitmap bm) => Bitmap = bm;

        /// <summary>
        /// Bitmap keeps its value here, but on Android setting a resource replaces the bitmap
        /// shown, and the reverse.
        /// </summary>
        public void SetImageResource(int resId) => ImageResource = resId;

        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);

        /// <summary>
        /// Uses SrcIn here; Android's setColorFilter(int) uses PorterDuff SrcAtop.
        /// </summary>
        public void SetColorFilter(Color color) => SetColorFilter(color, PorterDuff.Mode.SrcIn);

        public void ClearColorFilter() => ColorFilter = null;
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }
    }

    public enum LayoutRules
    {
        CenterInParent = 13,
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutRules[] Rules { get; private set; } = Array.Empty<LayoutRules>();

            public void AddRule(LayoutRules verb) => Rules = [.. Rules, verb];
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class ProgressBar : View
    {
        private int _progress;

        public ProgressBar(Context context) : base(context)
        {
        }

        /// <summary>
        /// The attributes and style are ignored here, unlike Android, which reads them for the
        /// bar's look and range.
        /// </summary>
        public ProgressBar(Context context, Util.IAttributeSet attrs, int defStyleAttr) : base(context)
        {
        }

        public virtual int Progress
        {
            get => _progress;
            set => SetProgress(value, false);
        }

        /// <summary>
        /// Lowering Max leaves a larger Progress as it is here; Android cuts progress down to the
        /// new max.
        /// </summary>
        public int Max { get; set; } = 100;

        public bool Indeterminate { get; set; }

        public Drawable ProgressDrawable { get; set; }

        public ColorStateList ProgressTintList { get; set; }

        public PorterDuff.Mode ProgressTintMode { get; set; }

        public ColorStateList ProgressBackgroundTintList { get; set; }

        public PorterDuff.Mode ProgressBackgroundTintMode { get; set; }

        internal virtual void SetProgress(int value, bool fromUser) => _progress = Math.Clamp(value, 0, Max);
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context)
        {
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// This and StopTrackingTouch are never raised here, as the stub has no touch input;
        /// Android raises them when the user starts and stops dragging.
        /// </summary>
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;

        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        public Drawable Thumb { get; private set; } = new Drawable();

        public int ThumbOffset { get; set; }

        public bool SplitTrack { get; set; }

        public void SetThumb(Drawable thumb) => Thumb = thumb;

        internal override void SetProgress(int value, bool fromUser)
        {
            var before = Progress;
            base.SetProgress(value, fromUser);
            if (Progress != before)
            {
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));
            }
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }

        public class StartTrackingTouchEventArgs : EventArgs
        {
            public StartTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }

        public class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }
    }

    public class MediaController : FrameLayout
    {
        public MediaController(Context context) : base(context)
        {
        }

        public VideoView Player { get; private set; }

        public void SetMediaPlayer(VideoView player) => Player = player;
    }

    /// <summary>Plays nothing; keeps the source, position and play state. Prepared fires once a source is set.</summary>
    public class VideoView : View
    {
        public VideoView(Context context) : base(context)
        {
        }

        public event EventHandler Prepared;

        public Net.Uri VideoUri { get; private set; }

        public MediaController MediaController { get; private set; }

        public bool IsPlaying { get; private set; }

        public int CurrentPosition { get; private set; }

        public int Duration => VideoUri == null ? -1 : 0;

        public void SetVideoURI(Net.Uri uri)
        {
            VideoUri = uri;
            CurrentPosition = 0;
            // Raised synchronously inside SetVideoURI here; on Android Prepared comes later, once
            // the media has loaded.
            Prepared?.Invoke(this, EventArgs.Empty);
        }

        public void SetMediaController(MediaController controller) => MediaController = controller;

        public void Start() => IsPlaying = VideoUri != null;

        public void Pause() => IsPlaying = false;

        public void SeekTo(int msec) => CurrentPosition = Math.Max(0, msec);

        public void StopPlayback()
        {
            IsPlaying = false;
            CurrentPosition = 0;
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }
}
