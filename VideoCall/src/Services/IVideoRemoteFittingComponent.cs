/*
 * Contract for tracking a remote fitting session by id and in-process flag, and for announcing its
 * start, its end and banner visibility through bool events.
 */
using System;

namespace VideoCall.Services
{
    public interface IVideoRemoteFittingComponent
    {
        Guid TorronixId { get; set; }
        bool IsFittingSessionInProcess { get; set; }

        void ClearSession();
        void RemoteFittingStarted();
        void RemoteFittingEnded();
        void ShowHideFittingBanner(bool isBannerVisible);

        event EventHandler<bool> OnRemoteFittingEvent;
        event EventHandler<bool> OnCxxConfirmationRequest;
    }
}
