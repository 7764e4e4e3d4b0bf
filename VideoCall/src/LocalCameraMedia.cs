/*
 * Local media backed by a camera preview: the constructor creates the preview first, then runs
 * initialization. Callers show the preview view and check Initialized.
 */
using System;
using Android.Content;
using Android.Widget;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Android;
using Android.Views;

namespace VideoCall
{
  public class LocalCameraMedia : LocalMedia
  {

    CameraPreview _preview;
    public bool Initialized { get; private set; }

    /// <summary>
    /// Capture settings for the camera source: 640 by 480 at 15 frames per second.
    /// </summary>
    VideoConfig _CameraConfig = new VideoConfig(640, 480, 15);

    public LocalCameraMedia(Context context, bool disableAudio, bool disableVideo, AecContext aecContext) : base(context, disableAudio, disableVideo, aecContext)
    {
      _preview = new CameraPreview(context, LayoutScale.Contain);
      InitializeCameraMedia();
    }

    protected override VideoSource CreateVideoSource()
    {
      return new CameraSource(_preview, _CameraConfig);
    }

    protected override VALMEBEX.IceLink.ViewSink<FrameLayout> CreateViewSink()
    {
      // No view sink is created here; the camera preview returned by GetView is the displayable
      // view.
      return null;
    }

    public View GetView()
    {
      return _preview.View;
    }

    public void InitializeCameraMedia()
    {
      // Failures are logged, not rethrown, so Initialized stays false and callers must check it.
      try
      {
        Initialize();
        Initialized = true;
      }
      catch (Exception ex)
      {
        Log.Error("Exception : " + ex);
      }
    }
  }
}
