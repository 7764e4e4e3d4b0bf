/*
 * Holds the state of one remote fitting session and relays fitting notifications as events.
 * Callers set the id and in-process flag. ClearSession, also run by the constructor, resets them
 * to an empty Guid and false. Start raises OnRemoteFittingEvent with false and end raises it with
 * true.
 */
using System;

namespace VideoCall.Core.Services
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
            // The flag is passed through as given, so subscribers receive true when the banner is
            // to be shown.
            OnCxxConfirmationRequest?.Invoke(this, isBannerVisible);
        }
    }
}
