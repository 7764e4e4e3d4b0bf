// Stand-in for SkiaSharp.Views.Forms' touch types: SKTouchEventArgs and SKTouchAction.
using System;

namespace SkiaSharp.Views.Forms
{
    public enum SKTouchAction
    {
        Pressed,
        Moved,
        Released,
    }

    public class SKTouchEventArgs : EventArgs
    {
        public SKTouchEventArgs(SKTouchAction actionType, SKPoint location)
        {
            ActionType = actionType;
            Location = location;
        }

        public SKTouchAction ActionType { get; }

        /// <summary>The touch point in the canvas' pixels.</summary>
        public SKPoint Location { get; }

        /// <summary>Set by a handler that used the touch, so the view keeps getting the gesture.</summary>
        public bool Handled { get; set; }
    }
}
