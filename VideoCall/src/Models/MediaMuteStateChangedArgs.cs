/*
 * Event data naming which media changed mute state and whether it is now muted.
 */
using System;
using VideoCall.Enums;

namespace VideoCall.Models
{
    public class MediaMuteStateChangedArgs : EventArgs
    {
        public MediaType Media { get; set; }
        public bool Muted { get; set; }
    }
}
