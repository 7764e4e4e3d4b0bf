/*
 * Represents a monaural or binaural ARC hearing system made of one or two hearing aids, and
 * provides feature managers that work on the whole system. The constructor chooses the layout: two
 * nulls throw, two aids become a binaural pair that must have different sides, and a single aid
 * becomes a monaural system placed by its side. Each manager is created on first access with this
 * system as its argument and is then cached in a field. Repeated reads therefore return the same
 * instance, built against the Left, Right and HearingAids that were set at construction.
 */
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.Exceptions;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Internal.Manager.BabyBoomerManager;
using Acoustic.Core.Internal.Manager.BatteryStatus;
using Acoustic.Core.Internal.Manager.CrosVolume;
using Acoustic.Core.Internal.Manager.DeviceInformationManager;
using Acoustic.Core.Internal.Manager.FlightModeManager;
using Acoustic.Core.Internal.Manager.IntelliZoom;
using Acoustic.Core.Internal.Manager.MicrophoneMuteManager;
using Acoustic.Core.Internal.Manager.ProgramManager;
using Acoustic.Core.Internal.Manager.SideLookNarrowFocus;
using Acoustic.Core.Internal.Manager.SoundBalanceManager;
using Acoustic.Core.Internal.Manager.StandbyManager;
using Acoustic.Core.Internal.Manager.TeleAudiologyManager;
using Acoustic.Core.Internal.Manager.TinnitusManager;
using Acoustic.Core.Internal.Manager.VolumeManager;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using System.Collections.Generic;
using System.Linq;

namespace Acoustic.Core.Internal
{
    internal class ArcHearingSystem : IArcHearingSystemInternal
    {
        public IArcFlightModeManager FlightModeManager => GetSystemFlightModeManager();
        public IArcTeleAudiologyManager TeleAudiologyManager => GetSystemTeleAudiologyManager();
        public IArcMicrophoneMuteManager MicrophoneMuteManager => GetSystemMicrophoneMuteManager();
        public IArcProgramManager ProgramManager => GetSystemProgramManager();
        public IArcVolumeManager VolumeManager => GetSystemVolumeManager();
        /// <summary>
        /// This explicit interface member returns the same cached volume manager as VolumeManager.
        /// </summary>
        IArcVolumeManagerInternal IArcHearingSystemInternal.ArcVolumeManagerInternal => GetSystemVolumeManager();
        public IArcSoundBalanceManager SoundBalanceManager => GetSystemSoundBalanceManager();
        public IArcTinnitusManager TinnitusManager => GetSystemTinnitusManager();
        public IArcStandbyManager StandbyManager => GetSystemStandbyManager();
        public IArcBabyBoomerManager BabyBoomerManager => GetSystemBabyBoomerManager();
        public IArcBatteryManager BatteryManager => GetSystemBatteryStatusManager();
        public IArcCrosVolumeManager CrosVolumeManager => GetSystemCrosVolumeManager();
        public IArcIntelliZoomManager IntelliZoomManager => GetSystemArcIntelliZoomManager();
        public IArcSlnfManager SlnfManager => GetSystemSideLookNarrowFocusManager();
        /// <summary>
        /// Unlike the other managers, this one is cached inline instead of through a getter method.
        /// </summary>
        public IArcDeviceInformationManager DeviceInformationManager => _deviceInformationManager ?? (_deviceInformationManager = new ArcDeviceInformationManager(this));


        public IArcHearingAid Left { get; private set; }
        public IArcHearingAid Right { get; private set; }
        /// <summary>
        /// In a binaural system this is Left, because the list is always built in Left, Right
        /// order; in a monaural system it is the only aid.
        /// </summary>
        public IArcHearingAid Master => HearingAids.First();

        /// <summary>
        /// The setter is private and is assigned only by SetMonaural or SetBinaural during
        /// construction.
        /// </summary>
        public IEnumerable<IArcHearingAid> HearingAids { get; private set; }

        private ArcFlightModeManager _arcFlightModeManager;
        private ArcTeleAudiologyManager _arcTeleAudiologyManager;
        private ArcMicrophoneMuteManager _arcMicrophoneMuteManager;
        private ArcProgramManager _arcProgramManager;
        private ArcVolumeManager _arcVolumeManager;
        private ArcSoundBalanceManager _arcSoundBalanceManager;
        private ArcTinnitusManager _arcTinnitusManager;
        private ArcStandbyManager _arcStandbyManager;
        private ArcBabyBoomerManager _arcBabyBoomerManager;
        private ArcBatteryManager _arcBatteryManager;
        private ArcCrosVolumeManager _arcCrosVolumeManager;
        private ArcIntelliZoomManager _arcIntelliZoomManager;
        private ArcSideLookNarrowFocusManager _arcSideLookNarrowFocusManager;
        private IArcDeviceInformationManager _deviceInformationManager;

        /// <exception cref="HearingSystemEmptyException"></exception>
        public ArcHearingSystem(IArcHearingAid first, IArcHearingAid second = null)
        {
            // A system needs at least one aid; a system given no aids at all throws
            // HearingSystemEmptyException.
            if (first == null && second == null)
                throw new HearingSystemEmptyException();

            if (first != null && second != null)
            {
                SetBinaural(first, second);
            }
            else
            {
                // Whichever argument is non-null is used, so passing only the second argument is
                // also accepted.
                SetMonaural(first ?? second);
            }
        }

        private void SetMonaural(IArcHearingAid hearingAid)
        {
            // Only Left and Right are handled; any other Side value leaves Left, Right and
            // HearingAids all null.
            switch (hearingAid.Side)
            {
                case Side.Left:
                    Left = hearingAid;
                    HearingAids = new List<IArcHearingAid> { Left };
                    break;

                case Side.Right:
                    Right = hearingAid;
                    HearingAids = new List<IArcHearingAid> { Right };
                    break;
            }
        }

        /// <exception cref="BothHearingAidsHaveSameSideException"></exception>
        private void SetBinaural(IArcHearingAid first, IArcHearingAid second)
        {
            // This check runs before any assignment, so a failed pair leaves the system untouched.
            if (first.Side == second.Side)
                throw new BothHearingAidsHaveSameSideException();

            // Each aid is placed by its own side, regardless of argument order. For example, if
            // first is the right aid and second is the left aid, Left = second, Right = first, and
            // the list is [second, first].
            if (first.Side == Side.Left)
                Left = first;
            if (second.Side == Side.Left)
                Left = second;
            if (first.Side == Side.Right)
                Right = first;
            if (second.Side == Side.Right)
                Right = second;
            HearingAids = new List<IArcHearingAid> { Left, Right };
        }

        public bool HasRight() => Right != null;
        public bool HasLeft() => Left != null;
        /// <summary>
        /// Both checks count the list built at construction; they do not look at whether Left or
        /// Right is null.
        /// </summary>
        public bool IsMonaural() => HearingAids.Count() == 1;
        public bool IsBinaural() => HearingAids.Count() == 2;

        /// <exception cref="InvalidSideException"></exception>
        public IArcHearingAid GetHearingAid(Side side)
        {
            // Each case applies only when that side is present; for example, asking a left-only
            // system for Side.Right throws InvalidSideException, which carries this system.
            switch (side)
            {
                case Side.Left when HasLeft():
                    return Left;
                case Side.Right when HasRight():
                    return Right;
                default:
                    throw new InvalidSideException(side, this);
            }
        }

        /// <summary>
        /// This is the only manager getter that is public and returns the concrete manager type.
        /// </summary>
        public ArcFlightModeManager GetSystemFlightModeManager()
        {
            return _arcFlightModeManager ?? (_arcFlightModeManager = new ArcFlightModeManager(this));
        }

        public override string ToString()
        {
            // A null list, which only occurs when a single aid has an unhandled side, prints as
            // Unknown.
            var system = HearingAids == null ? "Unknown" : IsBinaural() ? "Binaural" : "Monaural";
            return $"[ARC|HS|{system}]";
        }

        /// <summary>
        /// Returns the aid's own ToString, or an empty string when that side is missing or the
        /// value is neither Left nor Right.
        /// </summary>
        public string ToString(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return Left == null ? string.Empty : Left.ToString();
                case Side.Right:
                    return Right == null ? string.Empty : Right.ToString();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// This and the getters below share one pattern: return the cached manager, or create it
        /// with this system and store it on the first call.
        /// </summary>
        private ArcTeleAudiologyManager GetSystemTeleAudiologyManager()
        {
            return _arcTeleAudiologyManager ?? (_arcTeleAudiologyManager = new ArcTeleAudiologyManager(this));
        }

        private ArcVolumeManager GetSystemVolumeManager()
        {
            return _arcVolumeManager ?? (_arcVolumeManager = new ArcVolumeManager(this));
        }

        private ArcSoundBalanceManager GetSystemSoundBalanceManager()
        {
            return _arcSoundBalanceManager ?? (_arcSoundBalanceManager = new ArcSoundBalanceManager(this));
        }

        private ArcProgramManager GetSystemProgramManager()
        {
            return _arcProgramManager ?? (_arcProgramManager = new ArcProgramManager(this));
        }

        private ArcTinnitusManager GetSystemTinnitusManager()
        {
            return _arcTinnitusManager ?? (_arcTinnitusManager = new ArcTinnitusManager(this));
        }

        private ArcStandbyManager GetSystemStandbyManager()
        {
            return _arcStandbyManager ?? (_arcStandbyManager = new ArcStandbyManager(this));
        }

        private ArcMicrophoneMuteManager GetSystemMicrophoneMuteManager()
        {
            return _arcMicrophoneMuteManager ?? (_arcMicrophoneMuteManager = new ArcMicrophoneMuteManager(this));
        }

        private ArcBatteryManager GetSystemBatteryStatusManager()
        {
            return _arcBatteryManager ?? (_arcBatteryManager = new ArcBatteryManager(this));
        }

        private ArcCrosVolumeManager GetSystemCrosVolumeManager()
        {
            return _arcCrosVolumeManager ?? (_arcCrosVolumeManager = new ArcCrosVolumeManager(this));
        }

        private ArcBabyBoomerManager GetSystemBabyBoomerManager()
        {
            return _arcBabyBoomerManager ?? (_arcBabyBoomerManager = new ArcBabyBoomerManager(this));
        }

        private ArcIntelliZoomManager GetSystemArcIntelliZoomManager()
        {
            return _arcIntelliZoomManager ?? (_arcIntelliZoomManager = new ArcIntelliZoomManager(this));
        }

        private ArcSideLookNarrowFocusManager GetSystemSideLookNarrowFocusManager()
        {
            return _arcSideLookNarrowFocusManager ?? (_arcSideLookNarrowFocusManager = new ArcSideLookNarrowFocusManager(this));
        }
    }
}
