/*
 * Tracks a remote fitting session: an id and in-progress flag, start and end notifications, banner
 * visibility, and boolean events for fitting changes and confirmation requests.
 */
using System;

namespace VideoCall.Core.Services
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
