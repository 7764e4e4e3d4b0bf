// Stand-in for Mono.Android's Android.Views: a view tree without a screen (ids, visibility, clicks, layout numbers) and the
// LayoutInflater that builds it from the app's res/layout XML files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public static class MeasureSpec
    {
        public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;

        public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
    }

    public enum StatusBarVisibility
    {
        Visible = 0,
        Hidden = 1,
    }

    public class View : Java.Lang.Object
    {
        private readonly List<EventHandler> _globalLayout = new List<EventHandler>();

        public View(Context context)
        {
            Context = context;
        }

        public View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler Click;

        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public Context Context { get; }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        /// <summary>The system bar flags this view asks for (0: the default look).</summary>
        public StatusBarVisibility SystemUiVisibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool LongClickable { get; set; } = true;

        public string ContentDescription { get; set; }

        public float Rotation { get; set; }

        public Drawable Background { get; set; }

        public int BackgroundResource { get; private set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }

        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();

        public Bitmap DrawingCache { get; private set; }

        /// <summary>The user taps the view (the host's "tap").</summary>
        public bool PerformClick()
        {
            if (!Enabled || Click == null)
            {
                return false;
            }
            Click(this, EventArgs.Empty);
            return true;
        }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetBackgroundResource(int resid) => BackgroundResource = resid;

        public void SetBackground(Drawable background) => Background = background;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The size part of each spec is taken as is, whatever its mode, and no OnMeasure runs.
            // For example, MakeMeasureSpec(0, Unspecified) measures as 0 wide.
            MeasuredWidth = MeasureSpec.GetSize(widthMeasureSpec);
            MeasuredHeight = MeasureSpec.GetSize(heightMeasureSpec);
        }

        public void Layout(int l, int t, int r, int b)
        {
            var changed = l != Left || t != Top || r - l != Width || b - t != Height;
            var old = (Left, Top, Left + Width, Top + Height);
            Left = l;
            Top = t;
            Width = r - l;
            Height = b - t;
            OnLayout(changed, l, t, r, b);
            if (changed)
            {
                LayoutChange?.Invoke(this, new LayoutChangeEventArgs(l, t, r, b, old.Item1, old.Item2, old.Item3, old.Item4));
            }
            // Global layout listeners fire on every Layout call, even when nothing moved; Android
            // dispatches them once per layout pass of the whole tree.
            ViewTreeObserver.DispatchGlobalLayout();
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        /// <summary>
        /// The view is laid out again at once with its current bounds, so changed is false and no
        /// LayoutChange fires; Android only schedules a later pass.
        /// </summary>
        public void RequestLayout() => Layout(Left, Top, Left + Width, Top + Height);

        /// <summary>Nothing is on screen: drawing is done when the host asks for it.</summary>
        public void Invalidate()
        {
        }

        public void PostInvalidate() => Invalidate();

        public virtual void Draw(Canvas canvas)
        {
            OnDraw(canvas);
            DispatchDraw(canvas);
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        protected virtual void DispatchDraw(Canvas canvas)
        {
        }

        public void SetWillNotDraw(bool willNotDraw)
        {
        }

        public void BuildDrawingCache() => DrawingCache = Width > 0 && Height > 0 ? Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888) : null;

        /// <summary>The whole (virtual) screen less nothing: no keyboard or bars overlap.</summary>
        public void GetWindowVisibleDisplayFrame(Rect outRect)
        {
            var metrics = Resources.System.DisplayMetrics;
            outRect.Set(0, 0, metrics.WidthPixels, metrics.HeightPixels);
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        public View FindViewById(int id) => FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
                OldLeft = oldLeft;
                OldTop = oldTop;
                OldRight = oldRight;
                OldBottom = oldBottom;
            }

            public int Left { get; }
            public int Top { get; }
            public int Right { get; }
            public int Bottom { get; }
            public int OldLeft { get; }
            public int OldTop { get; }
            public int OldRight { get; }
            public int OldBottom { get; }
        }
    }

    public interface IViewParent : IJavaObject
    {
    }

    public class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;

        internal void DispatchGlobalLayout() => GlobalLayout?.Invoke(this, EventArgs.Empty);
    }

    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public virtual void AddView(View child)
        {
            // A child that already has a parent is added anyway and its Parent is overwritten;
            // Android throws IllegalStateException here.
            _children.Add(child);
            child.Parent = this;
        }

        public void AddView(View child, LayoutParams layoutParams)
        {
            child.LayoutParameters = layoutParams;
            AddView(child);
        }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view))
            {
                view.Parent = null;
            }
        }

        internal override View FindViewTraversal(int id) => base.FindViewTraversal(id) ?? _children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        DimBehind = 2,
        KeepScreenOn = 128,
        Fullscreen = 1024,
        ShowWhenLocked = 524288,
        DismissKeyguard = 4194304,
        TurnScreenOn = 2097152,
        TranslucentStatus = 67108864,
        DrawsSystemBarBackgrounds = -2147483648,
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16,
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
    }

    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }

        public SoftInput SoftInputMode { get; private set; }

        public int StatusBarColor { get; private set; }

        public Drawable Background { get; private set; }

        public (int Width, int Height) Layout { get; private set; }

        public View DecorView { get; internal set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;

        public void SetStatusBarColor(Color color) => StatusBarColor = color;

        public void SetBackgroundDrawable(Drawable drawable) => Background = drawable;

        public void SetLayout(int width, int height) => Layout = (width, height);
    }

    public class ActionMode : Java.Lang.Object
    {
        public interface ICallback : IJavaObject
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            void OnDestroyActionMode(ActionMode mode);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }

    public interface IMenu : IJavaObject
    {
    }

    public interface IMenuItem : IJavaObject
    {
    }

    /// <summary>Builds views from res/layout/&lt;name&gt;.xml: element names become widgets, android:id/text/visibility are applied.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        private const string AndroidNs = "http://schemas.android.com/apk/res/android";

        public static LayoutInflater From(Context context) => (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // Android uses the inflater's own context; this stub takes the root's context, then
            // the current activity, then the application's.
            var context = root?.Context ?? App.ActivityStack.Current ?? App.Application.Context;
            var name = ResourceIds.NameOf("Layout", resource) ?? throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
            var folder = Path.Combine(StandIn.ResourceDirectory ?? "res", "layout");
            // Candidate files are tried in order: the name as given and then lower-cased, each
            // with .xml then .axml. For example, "Main" tries Main.xml, Main.axml, main.xml and
            // main.axml.
            var file = new[] { name, name.ToLowerInvariant() }.SelectMany(n => new[] { ".xml", ".axml" }.Select(e => Path.Combine(folder, n + e))).FirstOrDefault(File.Exists)
                ?? throw new Resources.NotFoundException("Layout file not found: " + Path.Combine(folder, name + ".xml"));
            var view = Build(XDocument.Load(file).Root, context);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private static View Build(XElement element, Context context)
        {
            var view = Create(element.Name.LocalName, context);
            // Only id, visibility and text are read. Layout sizes, styles and other attributes are
            // not applied, and no LayoutParams are built from the root as Android does.
            var id = (string)element.Attribute(XName.Get("id", AndroidNs));
            if (id != null && id.Contains('/'))
            {
                // "@+id/title" and "@id/title" both give "title". An id without a slash leaves the
                // view's Id at 0.
                view.Id = ResourceIds.IdOf("Id", id.Substring(id.IndexOf('/') + 1));
            }
            var visibility = (string)element.Attribute(XName.Get("visibility", AndroidNs));
            view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            var text = (string)element.Attribute(XName.Get("text", AndroidNs));
            if (text != null && view is Widget.TextView textView)
            {
                // Only "@string/" references (8 characters) are looked up; any other text, such as
                // "@android:string/ok", is shown as written.
                textView.Text = text.StartsWith("@string/") ? context.Resources.GetString(ResourceIds.IdOf("String", text.Substring(8))) : text;
            }
            if (view is ViewGroup group)
            {
                foreach (var child in element.Elements())
                {
                    group.AddView(Build(child, context));
                }
            }
            return view;
        }

        /// <summary>A widget of this assembly by simple name, an app view by full name, else a plain view/group.</summary>
        private static View Create(string name, Context context)
        {
            var type = typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            if (type == null && name.Contains('.'))
            {
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            }
            if (type != null && typeof(View).IsAssignableFrom(type) && type.GetConstructor(new[] { typeof(Context) }) != null)
            {
                return (View)Activator.CreateInstance(type, context);
            }
            // An unknown element becomes a plain ViewGroup when its name ends in Layout or Group,
            // else a plain View; Android's inflater throws InflateException for a class it cannot
            // find.
            return name.EndsWith("Layout") || name.EndsWith("Group") ? new ViewGroup(context) : new View(context);
        }
    }
}

namespace Android.Views.Accessibility
{
    /// <summary>The phone's accessibility state (Context.AccessibilityService).</summary>
    public class AccessibilityManager : Java.Lang.Object
    {
        public bool IsEnabled => StandIn.ScreenReaderOn;

        public bool IsTouchExplorationEnabled => StandIn.ScreenReaderOn;
    }
}
