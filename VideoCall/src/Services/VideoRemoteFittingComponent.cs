/*
 * Keeps the remote fitting session state and passes fitting notifications to subscribers as bool
 * events. Construction and ClearSession both reset the id to Guid.Empty and the in-process flag to
 * false. OnRemoteFittingEvent carries false when fitting starts and true when it ends.
 * OnCxxConfirmationRequest carries the requested banner visibility.
 */
using System;
namespace VideoCall.Services
{
    public class VideoRemoteFittingComponent : IVideoRemoteFittingComponent
    {
        public event EventHandler<bool> OnRemoteFittingEvent;
        public event EventHandler<bool> OnCxxConfirmationRequest;
        public Guid TorronixId { get; set; }
        public bool IsFittingSessionInProcess { get; set; }

        public VideoRemoteFittingComponent()
        {
            ClearSession();
        }

        public void ClearSession()
        {
            TorronixId = Guid.Empty;
            IsFittingSessionInProcess = false;
        }

        public void RemoteFittingStarted()
        {
            OnRemoteFittingEvent?.Invoke(this, false);
        }

        public void RemoteFittingEnded()
        {
            OnRemoteFittingEvent?.Invoke(this, true);
        }

        public void ShowHideFittingBanner(bool isBannerVisible)
        {
            OnCxxConfirmationRequest?.Invoke(this, isBannerVisible);
        }
    }
}
