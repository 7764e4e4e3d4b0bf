// Stand-in for Xamarin.Forms.Platform.Android's renderers (IVisualElementRenderer, VisualElementRenderer, ViewRenderer, PageRenderer,
// EntryRenderer, SliderRenderer, SwitchRenderer, ImageRenderer), ExportRenderer and Platform's renderer lookup: a renderer is an
// Android view group bound to its Forms element, forwarding element changes to the overrides.
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Widget;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer : IDisposable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }

    public class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        public VisualElementRenderer(Context context) : base(context)
        {
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null)
            {
                old.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (TElement)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
                Platform.SetRenderer(Element, this);
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Empty in this stub, so neither the native control nor child views are ever positioned.
        /// In Xamarin.Forms, the renderers lay out their control to fill the renderer's bounds.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        /// <summary>Makes the native control on first attach, as the platform does.</summary>
        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            if (e.NewElement != null && Control == null)
            {
                var control = CreateNativeControl();
                if (control != null)
                {
                    SetNativeControl(control);
                }
            }
        }

        protected virtual TNativeView CreateNativeControl() => null;

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
            {
                RemoveView(Control);
            }
            Control = control;
            AddView(control);
        }
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context)
        {
        }
    }

    public class FormsEditText : EditText
    {
        public FormsEditText(Context context) : base(context)
        {
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        [Obsolete("Use EntryRenderer(Context) instead.")]
        public EntryRenderer() : base(Forms.Context)
        {
        }

        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
            }
        }

        /// <summary>
        /// Only Text flows here, from element to control, and no text watcher is attached. So
        /// typing in the FormsEditText never updates Entry.Text, unlike Xamarin.Forms, which writes
        /// user edits back to the element and also tracks placeholder, colour and font.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Entry.TextProperty.PropertyName && Control.Text != (Element.Text ?? string.Empty))
            {
                Control.Text = Element.Text;
            }
        }
    }

    /// <summary>The seek bar spans 0..1000 over the slider's range; user drags set the slider's value.</summary>
    public class SliderRenderer : ViewRenderer<Slider, SeekBar>
    {
        public SliderRenderer(Context context) : base(context)
        {
        }

        protected override SeekBar CreateNativeControl() => new SeekBar(Context) { Max = 1000 };

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Control.ProgressChanged += (sender, args) =>
                {
                    if (args.FromUser)
                    {
                        ((IElementController)Element).SetValueFromRenderer(Slider.ValueProperty, Element.Minimum + (Element.Maximum - Element.Minimum) * args.Progress / Control.Max);
                    }
                };
                UpdateProgress();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Slider.ValueProperty.PropertyName)
            {
                UpdateProgress();
            }
        }

        private void UpdateProgress() => Control.Progress = (int)((Element.Value - Element.Minimum) / (Element.Maximum - Element.Minimum) * Control.Max);
    }

    public class SwitchRenderer : ViewRenderer<Switch, AndroidX.AppCompat.Widget.SwitchCompat>
    {
        public SwitchRenderer(Context context) : base(context)
        {
        }

        protected override AndroidX.AppCompat.Widget.SwitchCompat CreateNativeControl() => new AndroidX.AppCompat.Widget.SwitchCompat(Context);

        /// <summary>
        /// No checked-change listener is attached, so toggling the SwitchCompat never updates
        /// IsToggled. In Xamarin.Forms, the renderer writes the user's toggle back to the element.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Control.Checked = e.NewElement.IsToggled;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Switch.IsToggledProperty.PropertyName)
            {
                Control.Checked = Element.IsToggled;
            }
        }
    }

    /// <summary>
    /// No image source is ever loaded into the ImageView. In Xamarin.Forms, the renderer loads the
    /// element's Source and updates it when Source or Aspect changes.
    /// </summary>
    public class ImageRenderer : ViewRenderer<Image, ImageView>
    {
        public ImageRenderer(Context context) : base(context)
        {
        }

        [Obsolete("Use ImageRenderer(Context) instead.")]
        public ImageRenderer() : base(Forms.Context)
        {
        }

        protected override ImageView CreateNativeControl() => new ImageView(Context);
    }

    /// <summary>The renderer of each element, and renderers made for elements by [ExportRenderer] registrations.</summary>
    public static class Platform
    {
        private static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> _renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => bindable != null && _renderers.TryGetValue(bindable, out var renderer) ? renderer : null;

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) => _renderers.AddOrUpdate(bindable, value);

        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var handler = ExportedHandler(element.GetType());
            var renderer = handler != null
                ? (IVisualElementRenderer)Activator.CreateInstance(handler, context)
                : element is Page ? new PageRenderer(context) : new VisualElementRenderer<VisualElement>(context);
            renderer.SetElement(element);
            return renderer;
        }

        /// <summary>The handler exported for the element's type or its nearest base type.</summary>
        private static Type ExportedHandler(Type elementType)
        {
            var exports = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetCustomAttributes(typeof(ExportRendererAttribute), false).Cast<ExportRendererAttribute>())
                .ToList();
            for (var type = elementType; type != null; type = type.BaseType)
            {
                var export = exports.FirstOrDefault(e => Target(e) == type);
                if (export != null)
                {
                    return Handler(export);
                }
            }
            return null;
        }

        private static Type Target(HandlerAttribute attribute) => (Type)typeof(HandlerAttribute).GetProperty("TargetType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(attribute);

        private static Type Handler(HandlerAttribute attribute) => (Type)typeof(HandlerAttribute).GetProperty("HandlerType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(attribute);
    }

    public static class RendererExtensions
    {
        public static IVisualElementRenderer GetRenderer(this VisualElement self) => Platform.GetRenderer(self);
    }
}
