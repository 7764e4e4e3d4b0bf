/*
 * Draws a ring-shaped two-thumb slider on a SkiaSharp canvas and turns touch drags into value and
 * rotation changes. A value maps to an angle by its fraction of the MinValue..MaxValue range,
 * measured clockwise from the top of the circle and shifted by SliderRotation degrees; the paint
 * handler and OnTouch both use this mapping. After any change to LowValue or HighValue, the
 * InternalLow/InternalHigh setters keep the two mirrored about the middle of the range, so Low +
 * High = Min + Max. OnTouch picks a handle on Pressed, updates a value or SliderRotation on Moved,
 * and clears the handle on Released; each change calls InvalidateSurface so the paint handler
 * redraws. The center, radius and thumb size are cached from the last painted canvas size, so
 * before the first paint the touch hit boxes are zero-sized at the origin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Utilities;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Application = Xamarin.Forms.Application;

namespace DRALADEX.Core.Views.CustomControls
{
    /// <summary>
    /// Circular slider.
    /// </summary>
    public class CircularSlider : SKCanvasView
    {
        /// <summary>
        /// Which handle the current drag moves: set by the hit test on Pressed, read on Moved, and
        /// reset to None when a press misses every handle and on Released.
        /// </summary>
        private enum ActiveIndicator
        {
            LowValue,
            HighValue,
            GrabIndicator,
            None
        }

        /// <summary>
        /// Chooses what is drawn and hit-tested: ValueOnly shows and accepts only the two thumbs,
        /// GrabOnly only the midpoint grab indicator, GrabAndValue both. The bindable default is
        /// ValueOnly, the first member.
        /// </summary>
        public enum SliderMode
        {
            ValueOnly,
            GrabOnly,
            GrabAndValue
        }

        #region Constants

        private const bool DrawForDebug = false;

        #endregion

        #region Private fields

        /// <summary>
        /// Thumb radius in canvas pixels, 11% of Radius, recomputed only when the canvas size
        /// changes; it also sizes the square touch boxes in OnTouch.
        /// </summary>
        private float _thumbSize;
        private ActiveIndicator _activeIndicator;
        /// <summary>
        /// Middle of the canvas, set together with the cached size; every angle in drawing and
        /// touch handling is measured around it.
        /// </summary>
        private SKPoint _center;
        /// <summary>
        /// Last values passed through InternalHigh and InternalLow; comparing against them within
        /// Double.Epsilon is what stops the low/high mirroring from bouncing back and forth.
        /// </summary>
        private double _internalHigh;
        private double _internalLow;
        /// <summary>
        /// Canvas size seen by the last paint; both start at zero, so the first paint always
        /// computes radius, center, thumb size and, on iOS, the tap regions.
        /// </summary>
        private int _cachedWidth = 0;
        private int _cachedHeight = 0;
        /// <summary>
        /// Tap regions for the four touch commands, set as fixed fractions of the canvas size; they
        /// are filled in and checked only on iOS.
        /// </summary>
        private SKRect _leftTouchRect;
        private SKRect _rightTouchRect;
        private SKRect _bottomTouchRect;
        private SKRect _centerTouchRect;
        /// <summary>
        /// Read once in the constructor; it switches both the tap-region setup in the paint handler
        /// and the tap-region checks in OnTouch.
        /// </summary>
        private bool _isOniOS = false;

        #endregion

        #region Public Events

        /// <summary>
        /// Both events are raised from the property-changed callbacks of their bindable properties,
        /// with old and new values, before the partner value is mirrored; setting one value
        /// therefore also raises the other event whenever the mirrored partner changes.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> HighValueChanged;

        public event EventHandler<ValueChangedEventArgs> LowValueChanged;

        #endregion

        #region Constructors

        public CircularSlider()
        {
            // Without this, SKCanvasView does not call OnTouch.
            EnableTouchEvents = true;

            // All drawing happens in OnCanvasViewPaintSurface; every setter that changes
            // appearance calls InvalidateSurface to reach it.
            PaintSurface += OnCanvasViewPaintSurface;
            _activeIndicator = ActiveIndicator.None;

            _isOniOS = ElviRioData.ApplicationPlatform == MobilePlatform.iOS;
        }

        #endregion


        #region Private Properties

        /// <summary>
        /// Mirrors a high value into LowValue as MaxValue - value + MinValue; for example, with
        /// range 0..360 a high of 270 gives a low of 90. Called from the HighValue setter and from
        /// the HighValueProperty change callback.
        /// </summary>
        private double InternalHigh
        {
            get
            {
                return _internalHigh;
            }
            set
            {
                // Skips writes that do not change the stored value, so the chain HighValue,
                // LowValue, InternalLow, HighValue stops once the mirrored value comes back
                // unchanged.
                if (Math.Abs(value - _internalHigh) > Double.Epsilon)
                {
                    _internalHigh = value;
                    // Writes the bindable property directly instead of using the LowValue setter,
                    // but the LowValueProperty change callback still runs and calls InternalLow.
                    SetValue(LowValueProperty, MaxValue - value + MinValue);
                    InvalidateSurface();
                }
            }
        }


        #endregion

        #region Public Properties
        /// <summary>
        /// The Left, Right, Center and Bottom commands run from OnTouch when a press on iOS misses
        /// every handle and lands in the matching tap region; each gets a null parameter, and
        /// CanExecute is not consulted.
        /// </summary>
        public ICommand LeftTouchCommand
        {
            get
            {
                return (ICommand)GetValue(LeftTouchCommandProperty);
            }
            set
            {
                SetValue(LeftTouchCommandProperty, value);
            }
        }
        public ICommand RightTouchCommand
        {
            get
            {
                return (ICommand)GetValue(RightTouchCommandProperty);
            }
            set
            {
                SetValue(RightTouchCommandProperty, value);
            }
        }
        public ICommand CenterTouchCommand
        {
            get
            {
                return (ICommand)GetValue(CenterTouchCommandProperty);
            }
            set
            {
                SetValue(CenterTouchCommandProperty, value);
            }
        }
        public ICommand BottomTouchCommand
        {
            get
            {
                return (ICommand)GetValue(BottomTouchCommandProperty);
            }
            set
            {
                SetValue(BottomTouchCommandProperty, value);
            }
        }
        /// <summary>
        /// Executed with a null parameter on every Released touch, whether or not a handle was
        /// dragged, provided CanExecute(null) returns true.
        /// </summary>
        public ICommand InteractionCompletedCommand
        {
            get
            {
                return (ICommand)GetValue(InteractionCompletedCommandProperty);
            }
            set
            {
                SetValue(InteractionCompletedCommandProperty, value);
            }
        }
        /// <summary>
        /// Counterpart of InternalHigh: stores the low value, pushes its mirror MaxValue - value +
        /// MinValue into HighValueProperty, then redraws.
        /// </summary>
        public double InternalLow
        {
            get
            {
                return _internalLow;
            }
            set
            {
                if (Math.Abs(value - _internalLow) > Double.Epsilon)
                {
                    _internalLow = value;
                    SetValue(HighValueProperty, MaxValue - value + MinValue);
                    InvalidateSurface();
                }
            }
        }

        public double LowValue
        {
            get
            {
                return (double)GetValue(LowValueProperty);
            }
            set
            {
                SetValue(LowValueProperty, value);
                // Setting the property already runs its change callback, which raises
                // LowValueChanged and calls InternalLow; this explicit call normally finds the
                // value already stored and does nothing more.
                InternalLow = value;
            }
        }

        /// <summary>
        /// Gets or sets the high value.
        /// </summary>
        /// <value>The high value.</value>
        public double HighValue
        {
            get
            {
                return (double)GetValue(HighValueProperty);
            }
            set
            {
                SetValue(HighValueProperty, value);
                InternalHigh = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>The minimum value.</value>
        public double MinValue
        {
            get
            {
                return (double)GetValue(MinValueProperty);
            }
            set
            {
                // Rescales both values from the old range onto the new one before the new minimum
                // is stored, keeping their relative position. Example: range 0..360 with low 90
                // and high 270 and a new minimum of 180 gives low 225 and high 315, which still
                // sum to Min + Max = 540.
                var low = (LowValue - MinValue) * (MaxValue - value) / (MaxValue - MinValue) + value;
                var high = (HighValue - MinValue) * (MaxValue - value) / (MaxValue - MinValue) + value;

                // Storing the minimum first runs the coerce step of MinValueProperty, which clamps
                // LowValue and HighValue into the new range; the rescaled values overwrite those
                // clamped ones only when IsSymmetric is true.
                SetValue(MinValueProperty, value);
                if (IsSymmetric)
                {
                    LowValue = low;
                    HighValue = high;
                }

                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets the max value.
        /// </summary>
        /// <value>The max value.</value>
        public double MaxValue
        {
            get
            {
                return (double)GetValue(MaxValueProperty);
            }
            set
            {
                // Same rescaling for a new maximum, anchored at MinValue: with range 0..360, low
                // 90 and a new maximum of 180, low becomes 90 * 180 / 360 = 45.
                var low = (LowValue - MinValue) * (value - MinValue) / (MaxValue - MinValue) + MinValue;
                var high = (HighValue - MinValue) * (value - MinValue) / (MaxValue - MinValue) + MinValue;

                SetValue(MaxValueProperty, value);
                if (IsSymmetric)
                {
                    LowValue = low;
                    HighValue = high;
                }

                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="T:CircularSlider" /> will remain symmetric at an angle of 180 degrees, while
        /// setting the low or high values.
        /// </summary>
        /// <value><c>true</c> if the <see cref="T:CircularSlider" /> remains symmetric; otherwise, <c>false</c>.</value>
        public bool IsSymmetric
        {
            get
            {
                return (bool)GetValue(IsSymmetricProperty);
            }
            // Changing this does not redraw; it only decides whether MinValue/MaxValue changes
            // rescale the values and how thumb drags are handled in OnTouch.
            set
            {
                SetValue(IsSymmetricProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="T:CircularSlider" /> will show the angular surface.
        /// </summary>
        /// <value><c>true</c> if show angular surface; otherwise, <c>false</c>.</value>
        public bool ShowAngularSurface
        {
            get
            {
                return (bool)GetValue(ShowAngularSurfaceProperty);
            }
            set
            {
                SetValue(ShowAngularSurfaceProperty, value);
                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets the active mode.
        /// <seealso cref="SliderMode" />
        /// </summary>
        /// <value>The active mode.</value>
        public SliderMode ActiveMode
        {
            get
            {
                return (SliderMode)GetValue(ActiveModeProperty);
            }
            set
            {
                SetValue(ActiveModeProperty, value);
                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="CircularSlider" /> will support overflow.
        /// </summary>
        /// <value><c>true</c> if support overflow; otherwise, <c>false</c>.</value>
        public bool SupportOverflow
        {
            get
            {
                return (bool)GetValue(SupportOverflowProperty);
            }
            set
            {
                SetValue(SupportOverflowProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the radius.
        /// </summary>
        /// <value>The radius.</value>
        public double Radius
        {
            get
            {
                return (double)GetValue(RadiusProperty);
            }
            // The paint handler overwrites this with 88% of half the smaller canvas dimension
            // whenever the canvas size changes, so a value set from outside lasts only until the
            // next size change. Validation accepts only positive values.
            set
            {
                SetValue(RadiusProperty, value);
                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets the slider rotation.
        /// </summary>
        /// <value>The slider rotation.</value>
        public double SliderRotation
        {
            get
            {
                return (double)GetValue(SliderRotationProperty);
            }
            // Degrees added to every angle, so larger values turn the slider clockwise on screen;
            // validation accepts 0 to 720. OnTouch writes this during non-symmetric thumb drags
            // and during grab drags.
            set
            {
                SetValue(SliderRotationProperty, value);
                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets the color of the max track.
        /// </summary>
        /// <value>The color of the max track.</value>
        public Color MaxTrackColor
        {
            get
            {
                return (Color)GetValue(MaxTrackColorProperty);
            }
            set
            {
                SetValue(MaxTrackColorProperty, value);
                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets the color of the minimum track.
        /// </summary>
        /// <value>The color of the minimum track.</value>
        public Color MinTrackColor
        {
            get
            {
                return (Color)GetValue(MinTrackColorProperty);
            }
            set
            {
                SetValue(MinTrackColorProperty, value);
                InvalidateSurface();
            }
        }

        /// <summary>
        /// Gets or sets the color of the thumb.
        /// </summary>
        /// <value>The color of the thumb.</value>
        public Color ThumbColor
        {
            get
            {
                return (Color)GetValue(ThumbColorProperty);
            }
            set
            {
                SetValue(ThumbColorProperty, value);
                InvalidateSurface();
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Draws in this order, each layer over the previous one: the thin base circle, the thick
        /// value arc, the optional filled surface, the grab indicator at the arc midpoint, then the
        /// two thumbs with drop shadows. One SKPaint is reused throughout, so its stroke width,
        /// style and color carry over from layer to layer.
        /// </summary>
        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            var info = e.Info;
            var surface = e.Surface;
            var canvas = surface.Canvas;

            // Geometry is recomputed only when the pixel size changes.
            if (_cachedWidth != info.Width || _cachedHeight != info.Height)
            {
                _cachedWidth = info.Width;
                _cachedHeight = info.Height;
                // Setting Radius calls InvalidateSurface again; the cached size just stored makes
                // that extra paint skip this block. Example: a 400 x 300 canvas gives Radius 150 *
                // 0.88 = 132 and a thumb size of about 14.5.
                Radius = Math.Min(info.Width / 2f, info.Height / 2f) * 0.88;
                _center = new SKPoint(info.Width / 2f, info.Height / 2f);
                _thumbSize = (float)Radius * 0.11f;

                // Tap regions are fractions of the canvas; for example, the center region spans
                // 42% to 58% of the width and 43% to 57% of the height. The four regions do not
                // overlap.
                if (_isOniOS)
                {
                    _leftTouchRect = new SKRect(_cachedWidth * 0.23f, _cachedHeight * 0.39f, _cachedWidth * 0.38f, _cachedHeight * 0.60f);
                    _rightTouchRect = new SKRect(_cachedWidth * 0.62f, _cachedHeight * 0.39f, _cachedWidth * 0.77f, _cachedHeight * 0.60f);
                    _bottomTouchRect = new SKRect(_cachedWidth * 0.40f, _cachedHeight * 0.65f, _cachedWidth * 0.60f, _cachedHeight * 0.86f);
                    _centerTouchRect = new SKRect(_cachedWidth * 0.42f, _cachedHeight * 0.43f, _cachedWidth * 0.58f, _cachedHeight * 0.57f);
                }
            }

            // Maps each value to degrees: its fraction of the range times 360, minus 90 so
            // MinValue sits at the top of the circle, plus SliderRotation. With range 0..360,
            // rotation 0, low 90 and high 270, start is 0 (right) and end is 180 (left). range is
            // positive because MinValue must stay below MaxValue.
            var range = MaxValue - MinValue;
            var start = ((LowValue - MinValue) * 360 / range - 90 + SliderRotation);
            var end = ((HighValue - MinValue) * 360 / range - 90 + SliderRotation);
            // When end is not past start, the start angle is moved back a full turn so the arc
            // always runs forward from start_f to end_f. Example: low 270 and high 90 give start
            // 180 and end 0, so start_f becomes -180 and the arc and its midpoint (-90) lie across
            // the top. Equal values yield a full turn.
            var start_f = (float)(end <= start ? start - 360 : start);
            var end_f = (float)(end);
            var mid_f = ((start_f + end_f) / 2);

            // Points on the circle use cos for x and sin for y; because the canvas y axis points
            // down, growing angles move clockwise on screen.
            var startPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(Math.PI * start_f / 180),
                _center.Y + (float)Radius * (float)Math.Sin(Math.PI * start_f / 180));

            var endPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(Math.PI * end_f / 180),
                _center.Y + (float)Radius * (float)Math.Sin(Math.PI * end_f / 180));

            var midPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(Math.PI * mid_f / 180),
                _center.Y + (float)Radius * (float)Math.Sin(Math.PI * mid_f / 180));

            // The base stroke is 1% of the radius; later layers scale it.
            SKPaint paint = new SKPaint()
            {
                Style = SKPaintStyle.Stroke,
                Color = MinTrackColor.ToSKColor(),
                StrokeWidth = (float)Radius * 0.01f,
                IsAntialias = true
            };

            canvas.Clear();

            canvas.DrawCircle(_center.X, _center.Y, (float)Radius, paint);

            // The arc, and further down the grab indicator, are skipped while LowValue equals
            // MinValue.
            if (Math.Abs(LowValue - MinValue) > Double.Epsilon)
            {
                using (var arc_path = new SKPath())
                {
                    // The arc is five times the base stroke, 5% of the radius, in MaxTrackColor.
                    paint.StrokeWidth *= 5;
                    paint.Color = MaxTrackColor.ToSKColor();

                    // The arc is a polyline sampled every 0.25 degrees; the first sample starts
                    // the path with MoveTo, and the loop stops half a degree before end_f.
                    for (float ang = start_f; ang <= end_f - 0.5; ang += 0.25f)
                    {
                        var angle = Math.PI * ang / 180;

                        var x = (float)(_center.X + Radius * Math.Cos(angle));
                        var y = (float)(_center.Y + Radius * Math.Sin(angle));
                        var pt = new SKPoint(x, y);

                        if (Math.Abs(ang - start_f) < Double.Epsilon)
                            arc_path.MoveTo(pt);

                        arc_path.LineTo(pt);
                    }

                    canvas.DrawPath(arc_path, paint);
                }
            }

            // Optional filled shape: the path starts at the center, follows a rim at 80% of the
            // radius from start_f to end_f, curves back in toward the center beyond the end,
            // crosses near the center, and curves out to the rim before the start, then closes.
            if (ShowAngularSurface)
            {
                using (var arc_path = new SKPath())
                {
                    paint.StrokeWidth *= 5;
                    paint.Style = SKPaintStyle.Fill;
                    paint.StrokeJoin = SKStrokeJoin.Round;

                    // The fill color is MaxTrackColor with each channel scaled by 0.9 and
                    // truncated (a channel of 200 becomes 180), and alpha set to 200.
                    paint.Color = MaxTrackColor.ToSKColor();
                    paint.Color = paint.Color.WithBlue((byte)(paint.Color.Blue * 0.9));
                    paint.Color = paint.Color.WithRed((byte)(paint.Color.Red * .9));
                    paint.Color = paint.Color.WithGreen((byte)(paint.Color.Green * .9));
                    paint.Color = paint.Color.WithAlpha(200);

                    arc_path.MoveTo(_center);

                    // When LowValue equals MinValue or the span is under 0.01 degree, the rim part
                    // collapses to the single start point. Only this layer sees the changed end_f;
                    // the thumbs use endPoint computed above.
                    if (Math.Abs(LowValue - MinValue) < Double.Epsilon || Math.Abs(start_f - end_f) < 0.01f)
                        end_f = start_f;

                    for (float ang = start_f; ang <= end_f; ang += 0.25f)
                    {
                        var angle = Math.PI * ang / 180;

                        var x = (float)(_center.X + Radius * 0.8 * Math.Cos(angle));
                        var y = (float)(_center.Y + Radius * 0.8 * Math.Sin(angle));
                        var pt = new SKPoint(x, y);

                        arc_path.LineTo(pt);
                    }

                    // Nine control points, visited in order by the QuadTo/LineTo calls below:
                    // three going inward past end_f, two straddling the center, three going
                    // outward before start_f, and the rim point at start_f.
                    List<SKPoint> pts = new List<SKPoint>(9);

                    var angle1 = Math.PI * (end_f + 3) / 180;
                    var x1 = (float)(_center.X + Radius * 0.8 * Math.Cos(angle1));
                    var y1 = (float)(_center.Y + Radius * 0.8 * Math.Sin(angle1));
                    var pt1 = new SKPoint(x1, y1);

                    pts.Add(pt1);

                    angle1 = Math.PI * (end_f + 5) / 180;
                    x1 = (float)(_center.X + Radius * 0.7 * Math.Cos(angle1));
                    y1 = (float)(_center.Y + Radius * 0.7 * Math.Sin(angle1));
                    pt1 = new SKPoint(x1, y1);

                    pts.Add(pt1);

                    angle1 = Math.PI * (end_f + 14.5) / 180;
                    x1 = (float)(_center.X + Radius * 0.4 * Math.Cos(angle1));
                    y1 = (float)(_center.Y + Radius * 0.4 * Math.Sin(angle1));
                    pt1 = new SKPoint(x1, y1);
                    pts.Add(pt1);

                    // The two center points sit on either side of the center along the
                    // SliderRotation direction, at a distance in canvas units of 20 minus one
                    // eighteenth of the span: a 180-degree span gives 10, and a full 360-degree
                    // span gives 0.
                    pt1 = new SKPoint(_center.X + (20 - (Math.Abs(start_f - end_f) / 18)) * (float)Math.Cos(Math.PI * SliderRotation / 180),
                                      _center.Y + (20 - (Math.Abs(start_f - end_f) / 18)) * (float)Math.Sin(Math.PI * SliderRotation / 180));
                    pts.Add(pt1);

                    pt1 = new SKPoint(_center.X - (20 - (Math.Abs(start_f - end_f) / 18)) * (float)Math.Cos(Math.PI * SliderRotation / 180),
                                      _center.Y - (20 - (Math.Abs(start_f - end_f) / 18)) * (float)Math.Sin(Math.PI * SliderRotation / 180));
                    pts.Add(pt1);

                    angle1 = Math.PI * (start_f - 15.5) / 180;
                    x1 = (float)(_center.X + Radius * 0.4 * Math.Cos(angle1));
                    y1 = (float)(_center.Y + Radius * 0.4 * Math.Sin(angle1));
                    pt1 = new SKPoint(x1, y1);
                    pts.Add(pt1);

                    angle1 = Math.PI * (start_f - 5) / 180;
                    x1 = (float)(_center.X + Radius * 0.7 * Math.Cos(angle1));
                    y1 = (float)(_center.Y + Radius * 0.7 * Math.Sin(angle1));
                    pt1 = new SKPoint(x1, y1);
                    pts.Add(pt1);

                    angle1 = Math.PI * (start_f - 3) / 180;
                    x1 = (float)(_center.X + Radius * 0.8 * Math.Cos(angle1));
                    y1 = (float)(_center.Y + Radius * 0.8 * Math.Sin(angle1));
                    pt1 = new SKPoint(x1, y1);
                    pts.Add(pt1);

                    angle1 = Math.PI * start_f / 180;
                    x1 = (float)(_center.X + Radius * 0.8 * Math.Cos(angle1));
                    y1 = (float)(_center.Y + Radius * 0.8 * Math.Sin(angle1));
                    pt1 = new SKPoint(x1, y1);
                    pts.Add(pt1);

                    // Each QuadTo uses its first point as the control and its second as the end,
                    // so the path passes through pts[1], pts[3], pts[4] (by LineTo), pts[6] and
                    // pts[8], and Close joins pts[8] back to the center.
                    arc_path.QuadTo(pts[0], pts[1]);
                    arc_path.QuadTo(pts[2], pts[3]);
                    arc_path.LineTo(pts[4]);
                    arc_path.QuadTo(pts[5], pts[6]);
                    arc_path.QuadTo(pts[7], pts[8]);
                    arc_path.Close();

                    canvas.DrawPath(arc_path, paint);
                }
            }

            // The grab indicator is a translucent MaxTrackColor disk at the arc midpoint, hidden
            // in ValueOnly mode.
            paint.Style = SKPaintStyle.Fill;
            if (ActiveMode != SliderMode.ValueOnly && Math.Abs(LowValue - MinValue) > Double.Epsilon)
            {
                paint.Color = MaxTrackColor.ToSKColor().WithAlpha(100);
                canvas.DrawCircle(midPoint.X, midPoint.Y, _thumbSize, paint);
            }

            // Each thumb is drawn as a dim gray shadow, 10% larger and offset by 6% of the thumb
            // size, with the ThumbColor disk on top; both thumbs are hidden in GrabOnly mode.
            if (ActiveMode != SliderMode.GrabOnly)
            {
                paint.Color = Color.DimGray.ToSKColor().WithAlpha(100);
                canvas.DrawCircle(startPoint.X + _thumbSize * .06f, startPoint.Y + _thumbSize * .06f, _thumbSize * 1.1f, paint);
                paint.Color = ThumbColor.ToSKColor();

                canvas.DrawCircle(startPoint.X, startPoint.Y, _thumbSize, paint);

                paint.Color = Color.DimGray.ToSKColor().WithAlpha(100);
                canvas.DrawCircle(endPoint.X + _thumbSize * .06f, endPoint.Y + _thumbSize * .06f, _thumbSize * 1.1f, paint);
                paint.Color = ThumbColor.ToSKColor();
                canvas.DrawCircle(endPoint.X, endPoint.Y, _thumbSize, paint);
            }
        }

        /// <summary>
        /// Runs when the slider is interacted
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnTouch(SKTouchEventArgs e)
        {
            // Pressed selects a handle by hit test, Moved converts the finger angle into a value
            // or a rotation, and Released ends the drag; the geometry comes from the fields cached
            // by the last paint.
            base.OnTouch(e);

            // Every release re-enables the MasterDetailPage swipe gesture that Pressed disabled
            // and runs InteractionCompletedCommand, before the switch below resets the handle.
            if (e.ActionType == SKTouchAction.Released)
            {
                var master = Application.Current.MainPage as MasterDetailPage;
                if (master != null)
                    master.IsGestureEnabled = true;

                if (InteractionCompletedCommand?.CanExecute(null) ?? false)
                {
                    InteractionCompletedCommand?.Execute(null);
                }
            }

            // Same angle mapping as the paint handler, but in radians and without the full-turn
            // wrap: with range 0..360 and rotation 0, a low of 90 gives start 0.
            var range = MaxValue - MinValue;
            var start = (((LowValue - MinValue)) * Math.PI * 2 / range - Math.PI / 2 + Math.PI * SliderRotation / 180);
            var end = (((HighValue - MinValue)) * Math.PI * 2 / range - Math.PI / 2 + Math.PI * SliderRotation / 180);
            var mid = (start + end) / 2;
            // Without the wrap, the plain average lands on the opposite side when LowValue >=
            // HighValue, so a half turn is subtracted. Example: low 270 and high 90 give start pi
            // and end 0; the average pi/2 (bottom) becomes -pi/2 (top), matching where the
            // indicator is painted.
            if (LowValue >= HighValue)
                mid -= Math.PI;

            var startPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(start),
                _center.Y + (float)Radius * (float)Math.Sin(start));

            var endPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(end),
                _center.Y + (float)Radius * (float)Math.Sin(end));

            var midPoint = new SKPoint(_center.X + (float)Radius * (float)Math.Cos(mid),
                _center.Y + (float)Radius * (float)Math.Sin(mid));

            switch (e.ActionType)
            {
                case SKTouchAction.Pressed:

                    _activeIndicator = ActiveIndicator.None;
                    // Hit boxes are squares with a half-width of 1.1 thumb radii around each
                    // handle, slightly larger than the drawn thumb.
                    var releasedRadius = _thumbSize * 1.1;

                    // The high thumb is tested first, then the low thumb, then the grab indicator,
                    // so where boxes overlap the earlier one wins.
                    if (e.Location.X < (endPoint.X + releasedRadius) && e.Location.X > (endPoint.X - releasedRadius) &&
                        e.Location.Y < (endPoint.Y + releasedRadius) && e.Location.Y > (endPoint.Y - releasedRadius) &&
                        ActiveMode != SliderMode.GrabOnly)
                    {
                        //high slider
                        _activeIndicator = ActiveIndicator.HighValue;

                        // The MasterDetailPage swipe gesture is turned off while a handle is held;
                        // the release code above turns it back on.
                        var master = Application.Current.MainPage as MasterDetailPage;
                        if (master != null)
                            master.IsGestureEnabled = false;

                        InvalidateSurface();
                        // Marking the event handled keeps the Moved and Released events of this
                        // gesture coming to this view.
                        e.Handled = true;
                    }
                    else if (e.Location.X < (startPoint.X + releasedRadius) && e.Location.X > (startPoint.X - releasedRadius) &&
                             e.Location.Y < (startPoint.Y + releasedRadius) && e.Location.Y > (startPoint.Y - releasedRadius) &&
                             ActiveMode != SliderMode.GrabOnly)
                    {
                        //low slider
                        _activeIndicator = ActiveIndicator.LowValue;

                        var master = Application.Current.MainPage as MasterDetailPage;
                        if (master != null)
                            master.IsGestureEnabled = false;

                        InvalidateSurface();
                        e.Handled = true;
                    }
                    else if (e.Location.X < (midPoint.X + releasedRadius) && e.Location.X > (midPoint.X - releasedRadius) &&
                             e.Location.Y < (midPoint.Y + releasedRadius) && e.Location.Y > (midPoint.Y - releasedRadius) &&
                             ActiveMode != SliderMode.ValueOnly)
                    {
                        //grab indicator
                        _activeIndicator = ActiveIndicator.GrabIndicator;

                        var master = Application.Current.MainPage as MasterDetailPage;
                        if (master != null)
                            master.IsGestureEnabled = false;

                        InvalidateSurface();
                        e.Handled = true;
                    }
                    else 
                    {
                        // On iOS, a press that misses every handle runs at most one tap command,
                        // checked in the order right, left, bottom, center; on other platforms
                        // such a press does nothing.
                        if (_isOniOS)
                        {
                            if (_rightTouchRect.Contains(e.Location))
                            {
                                RightTouchCommand?.Execute(null);
                                // The press is left unhandled even when a command runs.
                                e.Handled = false;
                                break;
                            }
                            else if (_leftTouchRect.Contains(e.Location))
                            {
                                LeftTouchCommand?.Execute(null);
                                e.Handled = false;
                                break;
                            }
                            else if (_bottomTouchRect.Contains(e.Location))
                            {
                                BottomTouchCommand?.Execute(null);
                                e.Handled = false;
                                break;
                            }
                            else if (_centerTouchRect.Contains(e.Location))
                            {
                                CenterTouchCommand?.Execute(null);
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }

                    break;

                // Released ends the drag; the command and gesture work for a release already ran
                // above the switch.
                case SKTouchAction.Released:
                    _activeIndicator = ActiveIndicator.None;
                    InvalidateSurface();
                    e.Handled = true;
                    break;

                case SKTouchAction.Moved:
                    // Moves are ignored unless a Pressed event selected a handle.
                    if (_activeIndicator != ActiveIndicator.None)
                    {
                        // Finger angle around the center in [0, 2pi), measured clockwise from the
                        // right in screen coordinates, built from Atan plus quadrant fixes.
                        // Example: a touch up and to the left (dx = -1, dy = -1) gives atan(1) =
                        // pi/4, then pi is added because dy < 0, giving 5pi/4.
                        var angle = Math.Atan((e.Location.Y - _center.Y) / (e.Location.X - _center.X));
                        angle = angle < 0 ? (Math.PI + angle) : angle;
                        angle = (e.Location.Y - _center.Y < 0) ? angle + Math.PI : angle;
                        // angle1 is the finger angle relative to the current SliderRotation, with
                        // 2pi added once when the difference is negative.
                        var angle1 = angle - (Math.PI * SliderRotation / 180) < 0 ? angle - (Math.PI * SliderRotation / 180) + (2 * Math.PI) : angle - (Math.PI * SliderRotation / 180);

                        switch (_activeIndicator)
                        {
                            case ActiveIndicator.LowValue:
                                // Symmetric low drag: the angle is kept within [pi/2, 3pi/2], the
                                // left half relative to the rotation, and points on the right half
                                // snap to the nearer of those two limits. Only start feeds
                                // LowValue; HighValue follows through the mirror in InternalLow.
                                if (IsSymmetric)
                                {
                                    double _pos;
                                    if (angle1 > (3 * Math.PI) / 2 || angle1 < Math.PI / 2)
                                    {
                                        if (angle1 > (3 * Math.PI) / 2)
                                        {
                                            _pos = (3 * Math.PI) / 2;
                                        }
                                        else
                                        {
                                            _pos = Math.PI / 2;
                                        }

                                    }
                                    else
                                    {
                                        _pos = angle1;
                                    }

                                    start = _pos;
                                    end = (3 * Math.PI) - _pos;
                                }
                                else
                                {
                                    // Non-symmetric low drag: start follows the finger, and
                                    // SliderRotation is set to the degrees of (start + end + pi) /
                                    // 2 wrapped into [0, 2pi). Example: end 0 and a finger angle
                                    // of pi give pi, so the rotation becomes 180.
                                    if (end < 0)
                                        end += 2 * Math.PI;

                                    start = angle1;
                                    var mdpt = (start + end + Math.PI) / 2;
                                    if (mdpt >= 2 * Math.PI)
                                        mdpt -= 2 * Math.PI;
                                    if (mdpt < 0)
                                        mdpt += 2 * Math.PI;
                                    SliderRotation = 180 * mdpt / Math.PI;
                                }
                                break;
                            case ActiveIndicator.HighValue:
                                // Symmetric high drag: the angle is limited to the right half; a
                                // finger strictly inside the left half snaps to 3pi/2 when at or
                                // past pi, and to pi/2 otherwise. Only end feeds HighValue;
                                // LowValue follows through the mirror in InternalHigh.
                                if (IsSymmetric)
                                {
                                    double _pos;
                                    if (angle1 < (3 * Math.PI) / 2 && angle1 > Math.PI / 2)
                                    {
                                        if (angle1 >= Math.PI)
                                        {
                                            _pos = (3 * Math.PI) / 2;
                                        }
                                        else
                                        {
                                            _pos = Math.PI / 2;
                                        }

                                    }
                                    else
                                    {
                                        _pos = angle1;
                                    }

                                    end = _pos;
                                    _pos = _pos <= Math.PI / 2 ? _pos + (2 * Math.PI) : _pos;
                                    start = 3 * Math.PI - _pos;
                                }
                                else
                                {
                                    // Non-symmetric high drag: same rotation rule as the low case,
                                    // with end following the finger and start first brought down
                                    // by one turn when above 2pi.
                                    if (start > (2 * Math.PI))
                                        start -= 2 * Math.PI;

                                    end = angle1;
                                    var mdpt = ((start + end + Math.PI) / 2);
                                    if (mdpt >= 2 * Math.PI)
                                        mdpt -= 2 * Math.PI;
                                    if (mdpt < 0)
                                        mdpt += 2 * Math.PI;
                                    SliderRotation = 180 * mdpt / Math.PI;
                                }

                                break;
                            case ActiveIndicator.GrabIndicator:
                                // A grab drag sets the rotation to the finger angle plus a quarter
                                // turn, subtracting a full turn when the sum exceeds 2pi: a finger
                                // at the right (0) gives 90 degrees, and one at the bottom (pi/2)
                                // gives 180.
                                var rotationAngle = angle + (Math.PI / 2) > 2 * Math.PI ? angle - (3 * Math.PI / 2) : angle + (Math.PI / 2);
                                SliderRotation = 180 * (rotationAngle) / Math.PI;
                                break;
                            default:
                                break;
                        }

                        // Adds back the quarter turn removed in the value-to-angle mapping and
                        // wraps into [0, 2pi), turning each angle into a fraction of a turn from
                        // the top. Example: end 0 becomes pi/2, a quarter turn, so with range
                        // 0..360 HighValue becomes 90.
                        end += Math.PI / 2;
                        start += Math.PI / 2;

                        if (end >= 2 * Math.PI)
                            end -= 2 * Math.PI;

                        if (start >= 2 * Math.PI)
                            start -= 2 * Math.PI;

                        if (end < 0)
                            end += 2 * Math.PI;

                        if (start < 0)
                            start += 2 * Math.PI;

                        // Only the dragged thumb's value is written, and a grab drag changes
                        // SliderRotation alone; the setter's mirroring updates the other thumb.
                        if (_activeIndicator == ActiveIndicator.HighValue)
                            HighValue = (end) * range / 2 / Math.PI + MinValue;
                        if (_activeIndicator == ActiveIndicator.LowValue)
                            LowValue = (start) * range / 2 / Math.PI + MinValue;

                        InvalidateSurface();
                        e.Handled = true;
                    }

                    break;
            }
        }
        #endregion

        #region Bindable Properties

        /// <summary>
        /// Validation accepts only values inside [MinValue, MaxValue], and coercion clamps to the
        /// same range. The change callback raises LowValueChanged and then mirrors the value into
        /// HighValue through InternalLow.
        /// </summary>
        public static readonly BindableProperty LowValueProperty = BindableProperty.Create("LowValue", typeof(double), typeof(CircularSlider), 0.0,
                                  BindingMode.OneWay, (bindable, value) => (double)value >= ((CircularSlider)bindable).MinValue && (double)value <= ((CircularSlider)bindable).MaxValue,
                                  (bindable, oldValue, newValue) =>
                                                                   {
                                                                       var slider = (CircularSlider)bindable;
                                                                       if (slider == null) return;
                                                                       slider.LowValueChanged?.Invoke(slider, new ValueChangedEventArgs((double)oldValue, (double)newValue));
                                                                       slider.InternalLow = (double)newValue;
                                                                   },
                                  coerceValue: (bindable, value) => { var slider = (CircularSlider)bindable; return ((double)value).Clamp(slider.MinValue, slider.MaxValue); });

        /// <summary>
        /// The high value property.
        /// </summary>
        public static readonly BindableProperty HighValueProperty = BindableProperty.Create("HighValue", typeof(double), typeof(CircularSlider), 0.0,
                                   BindingMode.OneWay, (bindable, value) => (double)value >= ((CircularSlider)bindable).MinValue && (double)value <= ((CircularSlider)bindable).MaxValue,
                                  (bindable, oldValue, newValue) =>
                                                                   {
                                                                       var slider = (CircularSlider)bindable;
                                                                       if (slider == null) return;
                                                                       // The event is raised before InternalHigh mirrors
                                                                       // the value, so handlers see the new HighValue
                                                                       // alongside the old LowValue.
                                                                       slider.HighValueChanged?.Invoke(slider, new ValueChangedEventArgs((double)oldValue, (double)newValue));
                                                                       slider.InternalHigh = (double)newValue;
                                                                   }, coerceValue: (bindable, value) => { var slider = (CircularSlider)bindable; return ((double)value).Clamp(slider.MinValue, slider.MaxValue); });

        /// <summary>
        /// The minimum value property.
        /// </summary>
        public static readonly BindableProperty MinValueProperty = BindableProperty.Create("MinValue", typeof(double), typeof(CircularSlider), 0.0, BindingMode.OneWay, (bindable, value) => (double)value < ((CircularSlider)bindable).MaxValue, coerceValue: (bindable, value) =>
                                  {
                                      // The minimum must stay below MaxValue. Coercion clamps both
                                      // values into the new range before the minimum is stored;
                                      // these writes go through the LowValue and HighValue
                                      // setters, so each also re-mirrors its partner using the
                                      // MinValue still stored at that moment.
                                      var slider = (CircularSlider)bindable;
                                      slider.LowValue = slider.LowValue.Clamp((double)value, slider.MaxValue);
                                      slider.HighValue = slider.HighValue.Clamp((double)value, slider.MaxValue);
                                      return value;
                                  });

        /// <summary>
        /// The max value property.
        /// </summary>
        public static readonly BindableProperty MaxValueProperty = BindableProperty.Create("MaxValue", typeof(double), typeof(CircularSlider), 360.0,
                                  BindingMode.OneWay, (bindable, value) => (double)value > ((CircularSlider)bindable).MinValue,
                                  coerceValue: (bindable, value) =>
                                                                       {
                                                                           // Same clamping for a new maximum, which must stay
                                                                           // above MinValue; the mirroring here uses the
                                                                           // MaxValue still stored at that moment.
                                                                           var slider = (CircularSlider)bindable;
                                                                           slider.LowValue = slider.LowValue.Clamp(slider.MinValue, (double)value);
                                                                           slider.HighValue = slider.HighValue.Clamp(slider.MinValue, (double)value);
                                                                           return value;
                                                                       });

        /// <summary>
        /// The radius property.
        /// </summary>
        public static readonly BindableProperty RadiusProperty = BindableProperty.Create("Radius", typeof(double), typeof(CircularSlider), 0.0, BindingMode.OneWay,
                                   (bindable, value) => (double)value > 0);

        /// <summary>
        /// The slider rotation property.
        /// </summary>
        public static readonly BindableProperty SliderRotationProperty = BindableProperty.Create("SliderRotation", typeof(double), typeof(CircularSlider), 0.0, BindingMode.OneWay, (bindable, value) => (double)value >= 0 & (double)value <= 720);

        /// <summary>
        /// The is symmetric property.
        /// </summary>
        public static readonly BindableProperty IsSymmetricProperty = BindableProperty.Create("IsSymmetric", typeof(bool), typeof(CircularSlider), true, BindingMode.OneWay);

        /// <summary>
        /// The show angular surface property.
        /// </summary>
        public static readonly BindableProperty ShowAngularSurfaceProperty = BindableProperty.Create("ShowAngularSurface", typeof(bool), typeof(CircularSlider), false, BindingMode.OneWay);

        /// <summary>
        /// The active mode property.
        /// </summary>
        public static readonly BindableProperty ActiveModeProperty = BindableProperty.Create("ActiveMode", typeof(SliderMode), typeof(CircularSlider), default(SliderMode), BindingMode.OneWay);

        /// <summary>
        /// The support overflow property.
        /// </summary>
        public static readonly BindableProperty SupportOverflowProperty = BindableProperty.Create("SupportOverflow", typeof(bool), typeof(CircularSlider), false, BindingMode.OneWay);

        /// <summary>
        /// The max track color property.
        /// </summary>
        public static readonly BindableProperty MaxTrackColorProperty = BindableProperty.Create("MaxTrackColor", typeof(Color), typeof(CircularSlider), Color.Crimson, BindingMode.OneWay);

        /// <summary>
        /// The minimum track color property.
        /// </summary>
        public static readonly BindableProperty MinTrackColorProperty = BindableProperty.Create("MinTrackColor", typeof(Color), typeof(CircularSlider), Color.LightGray, BindingMode.OneWay);

        /// <summary>
        /// The thumb color property.
        /// </summary>
        public static readonly BindableProperty ThumbColorProperty = BindableProperty.Create("ThumbColor", typeof(Color), typeof(CircularSlider), Color.White, BindingMode.OneWay);

        
        public static readonly BindableProperty InteractionCompletedCommandProperty = BindableProperty.Create(nameof(InteractionCompletedCommand), typeof(ICommand), typeof(CircularSlider), default);
        public static readonly BindableProperty LeftTouchCommandProperty = BindableProperty.Create(nameof(LeftTouchCommandProperty), typeof(ICommand), typeof(CircularSlider), default);
        public static readonly BindableProperty RightTouchCommandProperty = BindableProperty.Create(nameof(RightTouchCommandProperty), typeof(ICommand), typeof(CircularSlider), default);
        public static readonly BindableProperty CenterTouchCommandProperty = BindableProperty.Create(nameof(CenterTouchCommandProperty), typeof(ICommand), typeof(CircularSlider), default);
        public static readonly BindableProperty BottomTouchCommandProperty = BindableProperty.Create(nameof(BottomTouchCommandProperty), typeof(ICommand), typeof(CircularSlider), default);

        #endregion

    }
}
