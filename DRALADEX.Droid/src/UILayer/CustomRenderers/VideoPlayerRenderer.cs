/*
 * Hosts an Android VideoView inside a RelativeLayout for a Forms VideoPlayer and keeps the two in
 * step. The element's property changes drive transport controls, source and seeking, while its
 * play, pause, stop and status-update events drive the VideoView. In the other direction, the
 * Prepared event and OnUpdateStatus write duration, status and position back to the element.
 * _isPrepared is cleared by SetSource and set by OnVideoViewPrepared, and it decides whether a
 * status update can report playing or paused.
 */
using System;
using Android.Views;
using Android.Widget;
using Component.DigitalAssistant.Forms.Views.VideoPage;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RelativeLayout = Android.Widget.RelativeLayout;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class VideoPlayerRenderer : ViewRenderer<VideoPlayer, RelativeLayout>
    {
        VideoView _videoView;
        MediaController _mediaController;
        bool _isPrepared;

        public VideoPlayerRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<VideoPlayer> args)
        {
            base.OnElementChanged(args);
            if (args.NewElement != null)
            {
                // The native layout and VideoView are built only once; a later element reuses them
                // and only gets its settings and events applied.
                if (Control == null)
                {
                    _videoView = new VideoView(Context);

                    var layout = new RelativeLayout(Context);
                    layout.AddView(_videoView);
                    RelativeLayout.LayoutParams p = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                    p.AddRule(LayoutRules.CenterInParent);
                    _videoView.LayoutParameters = p;
                    _videoView.Prepared += OnVideoViewPrepared;
                    base.SetNativeControl(layout);
                }

                SetAreTransportControlsEnabled();
                SetSource();
                args.NewElement.UpdateStatus += OnUpdateStatus;
                args.NewElement.PlayRequested += OnPlayRequested;
                args.NewElement.PauseRequested += OnPauseRequested;
                args.NewElement.StopRequested += OnStopRequested;
            }

            // Handlers come off the previous element so it no longer drives this renderer's
            // VideoView.
            if (args.OldElement != null)
            {
                args.OldElement.UpdateStatus -= OnUpdateStatus;
                args.OldElement.PlayRequested -= OnPlayRequested;
                args.OldElement.PauseRequested -= OnPauseRequested;
                args.OldElement.StopRequested -= OnStopRequested;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (Control != null && _videoView != null)
            {
                _videoView.Prepared -= OnVideoViewPrepared;
            }

            if (Element != null)
            {
                Element.UpdateStatus -= OnUpdateStatus;
            }

            base.Dispose(disposing);
        }

        void OnVideoViewPrepared(object sender, EventArgs args)
        {
            // VideoView.Duration is in milliseconds and is read only here, once the media is
            // prepared.
            _isPrepared = true;
            ((IVideoPlayerController)Element).Duration = TimeSpan.FromMilliseconds(_videoView.Duration);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(sender, args);

            if (args.PropertyName == VideoPlayer.AreTransportControlsEnabledProperty.PropertyName)
            {
                SetAreTransportControlsEnabled();
            }
            else if (args.PropertyName == VideoPlayer.SourceProperty.PropertyName)
            {
                SetSource();
            }
            else if (args.PropertyName == VideoPlayer.PositionProperty.PropertyName)
            {
                // OnUpdateStatus itself writes Position from the renderer, which raises this same
                // change; the one-second tolerance keeps those writes from turning into seeks. A
                // seek happens only when the element moves away, for example when the view is at
                // 5000 ms and the element is set to 7500 ms.
                if (Math.Abs(_videoView.CurrentPosition - Element.Position.TotalMilliseconds) > 1000)
                {
                    _videoView.SeekTo((int)Element.Position.TotalMilliseconds);
                }
            }
        }

        void SetAreTransportControlsEnabled()
        {
            if (Element.AreTransportControlsEnabled)
            {
                // A new MediaController is created each time controls are enabled.
                _mediaController = new MediaController(Context);
                _mediaController.SetMediaPlayer(_videoView);
                _videoView.SetMediaController(_mediaController);
            }
            else
            {
                _videoView.SetMediaController(null);
                if (_mediaController != null)
                {
                    _mediaController.SetMediaPlayer(null);
                    _mediaController = null;
                }
            }
        }

        void SetSource()
        {
            _isPrepared = false;
            bool hasSetSource = false;

            // Only absolute URIs are applied; any other string leaves the earlier source in the
            // view and skips auto-play.
            if (Uri.TryCreate(Element.Source, UriKind.Absolute, out var uri))
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(uri);
                Console.ForegroundColor = ConsoleColor.White;
                _videoView.SetVideoURI(Android.Net.Uri.Parse(uri.AbsoluteUri));
                hasSetSource = true;
            }

            if (hasSetSource && Element.AutoPlay)
            {
                _videoView.Start();
            }
        }

        void OnUpdateStatus(object sender, EventArgs args)
        {
            // Stays NotReady until the Prepared event has fired for the current source.
            VideoStatus status = VideoStatus.NotReady;
            if (_isPrepared)
            {
                status = _videoView.IsPlaying ? VideoStatus.Playing : VideoStatus.Paused;
            }
            ((IVideoPlayerController)Element).Status = status;
            // Written through SetValueFromRenderer, which triggers OnElementPropertyChanged and
            // the position check there.
            TimeSpan currentPosition = TimeSpan.FromMilliseconds(_videoView.CurrentPosition);
            ((IElementController)Element).SetValueFromRenderer(VideoPlayer.PositionProperty, currentPosition);
        }

        /// <summary>
        /// The three request handlers forward straight to the VideoView without checking
        /// _isPrepared.
        /// </summary>
        void OnPlayRequested(object sender, EventArgs args)
        {
            _videoView.Start();
        }

        void OnPauseRequested(object sender, EventArgs args)
        {
            _videoView.Pause();
        }

        void OnStopRequested(object sender, EventArgs args)
        {
            _videoView.StopPlayback();
        }
    }
}
