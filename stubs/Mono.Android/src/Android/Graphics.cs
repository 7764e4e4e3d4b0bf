// Stand-in for Mono.Android's Android.Graphics, Android.Graphics.Drawables, Android.Renderscripts and AndroidX DrawableCompat:
// colours, pixel bitmaps and drawables that keep their settings; there is no screen, so drawing on a canvas only records.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Content.Res;

namespace Android.Graphics
{
    /// <summary>An ARGB colour.</summary>
    public struct Color
    {
        public Color(int argb)
        {
            ToArgb = argb;
        }

        public Color(int r, int g, int b, int a) : this((a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff))
        {
        }

        public int ToArgb { get; }

        public byte A => (byte)(ToArgb >> 24);
        public byte R => (byte)(ToArgb >> 16);
        public byte G => (byte)(ToArgb >> 8);
        public byte B => (byte)ToArgb;

        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xffffffff));
        public static Color Black => new Color(unchecked((int)0xff000000));
        public static Color Gray => new Color(unchecked((int)0xff808080));
        public static Color LightBlue => new Color(unchecked((int)0xffadd8e6));

        public static int GetAlphaComponent(int color) => (color >> 24) & 0xff;
        public static int GetRedComponent(int color) => (color >> 16) & 0xff;
        public static int GetGreenComponent(int color) => (color >> 8) & 0xff;
        public static int GetBlueComponent(int color) => color & 0xff;

        /// <summary>#RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            // Only the hex forms are accepted; named colours such as "red", which Android's
            // ParseColor understands, throw here.
            if (string.IsNullOrEmpty(colorString) || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
            {
                throw new Java.Lang.IllegalArgumentException("Unknown color");
            }
            // Non-hex digits throw FormatException from uint.Parse, not the
            // IllegalArgumentException that Android throws.
            var value = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xff000000 : value)));
        }

        public static implicit operator int(Color color) => color.ToArgb;
    }

    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            Clear = 0,
            SrcIn = 5,
            DstOver = 4,
            Multiply = 13,
        }
    }

    public class ColorFilter : Java.Lang.Object
    {
    }

    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }

    public class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        public Paint(PaintFlags flags)
        {
            Flags = flags;
        }

        public PaintFlags Flags { get; set; }

        public Color Color { get; set; } = Color.Black;

        public float TextSize { get; set; } = 12f;

        public bool AntiAlias
        {
            get => (Flags & PaintFlags.AntiAlias) != 0;
            set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias;
        }

        /// <summary>Text bounds for a fixed-advance font: 0.6 em per character, one em high.</summary>
        public void GetTextBounds(string text, int start, int end, Rect bounds)
        {
            // An estimate: Android measures the glyphs of the paint's typeface. Here, with
            // TextSize 12, five characters give bounds (0, -12, 36, 0).
            bounds.Set(0, -(int)Math.Ceiling(TextSize), (int)Math.Ceiling((end - start) * TextSize * 0.6f), 0);
        }
    }

    public class TextPaint : Paint
    {
    }

    public class Bitmap : Java.Lang.Object
    {
        private readonly int[] _pixels;

        private Bitmap(int width, int height, int[] pixels = null)
        {
            Width = width;
            Height = height;
            _pixels = pixels ?? new int[width * height];
        }

        public int Width { get; }

        public int Height { get; }

        public bool IsRecycled { get; private set; }

        internal int[] Pixels => _pixels;

        public static Bitmap CreateBitmap(Bitmap src) => new Bitmap(src.Width, src.Height, (int[])src._pixels.Clone());

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);

        /// <summary>Nearest-neighbour scaling.</summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            // Sizes of zero or less become 1 instead of throwing IllegalArgumentException as
            // Android does, and filter is ignored, so scaling is always nearest-neighbour.
            var scaled = new Bitmap(Math.Max(1, dstWidth), Math.Max(1, dstHeight));
            for (var y = 0; y < scaled.Height; y++)
            {
                for (var x = 0; x < scaled.Width; x++)
                {
                    scaled._pixels[y * scaled.Width + x] = src._pixels[(y * src.Height / scaled.Height) * src.Width + x * src.Width / scaled.Width];
                }
            }
            return scaled;
        }

        internal static Bitmap Blank(int width, int height) => new Bitmap(width, height);

        public void Recycle() => IsRecycled = true;

        public enum Config
        {
            Argb8888 = 5,
        }
    }

    /// <summary>Decodes image headers (PNG/JPEG size); the pixels stay blank without a graphics library.</summary>
    public static class BitmapFactory
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var (width, height) = ImageSize(data, offset, length);
            return width > 0 && height > 0 ? Bitmap.Blank(width, height) : null;
        }

        /// <summary>
        /// Ignores the resource id and always returns a blank 1×1 bitmap, where Android decodes the
        /// resource's image.
        /// </summary>
        public static Bitmap DecodeResource(Resources res, int id) => Bitmap.Blank(1, 1);

        private static (int Width, int Height) ImageSize(byte[] data, int offset, int length)
        {
            if (length >= 24 && data[offset] == 0x89 && data[offset + 1] == (byte)'P')
            {
                return (BigEndian(data, offset + 16), BigEndian(data, offset + 20));
            }
            if (length >= 4 && data[offset] == 0xFF && data[offset + 1] == 0xD8)
            {
                for (var i = offset + 2; i + 9 < offset + length;)
                {
                    if (data[i] != 0xFF)
                    {
                        break;
                    }
                    var marker = data[i + 1];
                    var size = data[i + 2] << 8 | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xC3)
                    {
                        return (data[i + 7] << 8 | data[i + 8], data[i + 5] << 8 | data[i + 6]);
                    }
                    i += 2 + size;
                }
            }
            return (0, 0);
        }

        private static int BigEndian(byte[] data, int at) => data[at] << 24 | data[at + 1] << 16 | data[at + 2] << 8 | data[at + 3];
    }

    /// <summary>A canvas over a bitmap-sized area; text drawn is recorded.</summary>
    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap)
        {
            Width = bitmap.Width;
            Height = bitmap.Height;
        }

        internal Canvas(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public List<string> Texts { get; } = new List<string>();

        public void DrawText(string text, float x, float y, Paint paint) => Texts.Add(text);

        /// <summary>
        /// Draws nothing, so the bitmap under the canvas stays unchanged; Android copies the scaled
        /// source pixels into it.
        /// </summary>
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint)
        {
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        /// <summary>The resource it was loaded from, if any.</summary>
        public string Name { get; internal set; }

        public ColorFilter ColorFilter { get; private set; }

        /// <summary>
        /// Android's base Drawable reports -1 for intrinsic width and height; here every drawable,
        /// ColorDrawable and GradientDrawable included, reports 48.
        /// </summary>
        public virtual int IntrinsicWidth => 48;

        public virtual int IntrinsicHeight => 48;

        public Rect Bounds { get; } = new Rect();

        public void SetBounds(int left, int top, int right, int bottom) => Bounds.Set(left, top, right, bottom);

        public int? Tint { get; private set; }

        public PorterDuff.Mode TintMode { get; private set; }

        public Drawable Mutate() => this;

        public void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;

        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);

        public virtual void SetTint(int tintColor) => Tint = tintColor;

        public void SetTintMode(PorterDuff.Mode tintMode) => TintMode = tintMode;
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class GradientDrawable : Drawable
    {
        public int Color { get; private set; }
        public float CornerRadius { get; private set; }
        public int StrokeWidth { get; private set; }
        public int StrokeColor { get; private set; }

        public void SetColor(int argb) => Color = argb;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetStroke(int width, Color color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }
    }

    public class StateListDrawable : Drawable
    {
        public List<(int[] StateSet, Drawable Drawable)> States { get; } = new List<(int[], Drawable)>();

        public void AddState(int[] stateSet, Drawable drawable) => States.Add((stateSet, drawable));
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        private ColorStateList(int color)
        {
            DefaultColor = color;
        }

        public int DefaultColor { get; }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color);
    }
}

namespace AndroidX.Core.Graphics.Drawable
{
    public static class DrawableCompat
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;

        public static void SetTint(Android.Graphics.Drawables.Drawable drawable, int tint) => drawable.SetTint(tint);
    }
}

namespace Android.Renderscripts
{
    using Android.Graphics;

    public class RenderScript : Java.Lang.Object
    {
        public static RenderScript Create(Context context) => new RenderScript();

        public void Destroy()
        {
        }
    }

    public class Element : Java.Lang.Object
    {
        public static Element U8_4(RenderScript rs) => new Element();
    }

    public class Allocation : Java.Lang.Object
    {
        private Allocation(Bitmap bitmap)
        {
            Pixels = (int[])bitmap.Pixels.Clone();
            Width = bitmap.Width;
            Height = bitmap.Height;
        }

        internal int[] Pixels { get; private set; }
        internal int Width { get; }
        internal int Height { get; }

        public static Allocation CreateFromBitmap(RenderScript rs, Bitmap bitmap) => new Allocation(bitmap);

        public void CopyFrom(Bitmap bitmap) => Pixels = (int[])bitmap.Pixels.Clone();

        /// <summary>
        /// Copies as many pixels as both arrays hold, instead of throwing on a size mismatch as
        /// Android does.
        /// </summary>
        public void CopyTo(Bitmap bitmap) => Array.Copy(Pixels, bitmap.Pixels, Math.Min(Pixels.Length, bitmap.Pixels.Length));
    }

    /// <summary>A box blur of the given radius over each ARGB channel.</summary>
    public class ScriptIntrinsicBlur : Java.Lang.Object
    {
        private float _radius = 5f;
        private Allocation _input;

        public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) => new ScriptIntrinsicBlur();

        public void SetRadius(float radius) => _radius = radius;

        public void SetInput(Allocation input) => _input = input;

        public void ForEach(Allocation output)
        {
            // A box blur, not Android's Gaussian blur. The radius is rounded and raised to at
            // least 1 with no upper limit, where Android rejects radii outside (0, 25]. With
            // radius 2.4, r is 2 and each output pixel averages up to a 5×5 block.
            var r = Math.Max(1, (int)Math.Round(_radius));
            for (var y = 0; y < output.Height; y++)
            {
                for (var x = 0; x < output.Width; x++)
                {
                    long a = 0, red = 0, g = 0, b = 0, n = 0;
                    for (var dy = Math.Max(0, y - r); dy <= Math.Min(_input.Height - 1, y + r); dy++)
                    {
                        for (var dx = Math.Max(0, x - r); dx <= Math.Min(_input.Width - 1, x + r); dx++)
                        {
                            var p = _input.Pixels[dy * _input.Width + dx];
                            a += (p >> 24) & 0xff;
                            red += (p >> 16) & 0xff;
                            g += (p >> 8) & 0xff;
                            b += p & 0xff;
                            n++;
                        }
                    }
                    output.Pixels[y * output.Width + x] = n == 0 ? 0 : (int)(a / n << 24 | red / n << 16 | g / n << 8 | b / n);
                }
            }
        }

        public void Destroy()
        {
        }
    }
}
