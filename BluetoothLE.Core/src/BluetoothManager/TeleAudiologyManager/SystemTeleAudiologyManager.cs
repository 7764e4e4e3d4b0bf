/*
 * Writes four tele-audiology gain bands to the hearing aids of a hearing system and reports gain
 * changes that either side pushes back. A write packs the bands into a five-byte advanced control
 * command. StartUpdatesAsync takes a snapshot of the gains on each present side and subscribes to
 * active program information. Each later notification is compared with that side's snapshot and
 * raises TeleAudiologyChanged only when a band differs. The handlers compare against these
 * snapshots, so StartUpdatesAsync has to run first. StopUpdatesAsync clears the event before it
 * unsubscribes.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.TeleAudiologyManager
{
    public class SystemTeleAudiologyManager : ISystemTeleAudiologyManager
    {
        /// <summary>
        /// Last gains seen per side. StartUpdatesAsync sets them and each notification for that
        /// side replaces them.
        /// </summary>
        private TeleAudiology _leftTeleAudiology;
        private TeleAudiology _rightTeleAudiology;

        /// <summary>
        /// Carries the side and the four band values exactly as the device reported them.
        /// </summary>
        public class TeleAudiologyArgs : EventArgs
        {
            public Side Side { get; internal set; }

            public int GainBand1 { get; internal set; }
            public int GainBand2 { get; internal set; }
            public int GainBand3 { get; internal set; }
            public int GainBand4 { get; internal set; }

            public TeleAudiologyArgs(Side side, int gainBand1, int gainBand2, int gainBand3, int gainBand4)
            {
                Side = side;
                GainBand1 = gainBand1;
                GainBand2 = gainBand2;
                GainBand3 = gainBand3;
                GainBand4 = gainBand4;
            }
        }

        private HearingSystem HearingSystem { get; }
        public event EventHandler<TeleAudiologyArgs> TeleAudiologyChanged;

        public SystemTeleAudiologyManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Aids are written one after another, each awaited before the next. An exception stops the
        /// aids that remain.
        /// </summary>
        public async Task WriteTeleAudiologyGainsAsync(byte gainBand1, byte gainBand2, byte gainBand3, byte gainBand4)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteTeleAudiologyGainsAsync(hearingAid, gainBand1, gainBand2, gainBand3, gainBand4);
            }
        }

        public async Task WriteTeleAudiologyGainsAsync(HearingAid hearingAid,
            byte gainBand1, byte gainBand2, byte gainBand3, byte gainBand4)
        {
            // Each band keeps its low 5 bits (0 to 31), giving 20 packed bits in all. Band1 plus
            // band2's low 3 bits fill byte2. Band2's top 2 bits, band3 and band4's lowest bit fill
            // byte3. Band4's upper 4 bits fill byte4. Example: bands 5, 10, 3, 6 give byte2 = 5 +
            // (2<<5) = 69, byte3 = 1 + (3<<2) + 0 = 13 and byte4 = 6>>1 = 3.
            var byte2 = (((gainBand1 & 31)) + ((gainBand2 & 7) << 5));
            var byte3 = (((((gainBand2 & 24) >> 3)) + ((gainBand3 & 31) << 2) + ((gainBand4 & 1) << 7)));
            var byte4 = (((gainBand4 & 30) >> 1));

            // After the two fixed leading bytes, the packed bytes go most significant first. The
            // example above sends {26, 1, 3, 13, 69}.
            var teleAudiologyData = new byte[] { 26, 1, (byte)byte4, (byte)byte3, (byte)byte2 };

            // The write's success result is not checked.
            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, teleAudiologyData);
        }

        public async Task StartUpdatesAsync()
        {
            // On each side, the snapshot is taken before subscribing, so the first notification is
            // compared against current values and not an unset field.
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);

                _leftTeleAudiology = HearingSystem.Left.ActiveProgramInformation.TeleAudiology;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);

                _rightTeleAudiology = HearingSystem.Right.ActiveProgramInformation.TeleAudiology;
                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }
        
        public async Task StopUpdatesAsync()
        {
            // Setting the event to null drops every subscriber, not only those added by the
            // caller.
            TeleAudiologyChanged = null;

            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var teleAudiology = args.HearingAid.ActiveProgramInformation.TeleAudiology;

                // Any of the four bands differing counts as a change. One event carries all four
                // current values.
                if (_leftTeleAudiology.GainBand1 != teleAudiology.GainBand1 ||
                    _leftTeleAudiology.GainBand2 != teleAudiology.GainBand2 ||
                    _leftTeleAudiology.GainBand3 != teleAudiology.GainBand3 ||
                    _leftTeleAudiology.GainBand4 != teleAudiology.GainBand4)
                {
                    Log.Message(@"Tele Audiology changed for left Hearing Aid.");
                    TeleAudiologyChanged?.Invoke(this, new TeleAudiologyArgs(Side.Left, teleAudiology.GainBand1,
                        teleAudiology.GainBand2, teleAudiology.GainBand3, teleAudiology.GainBand4));
                }

                // The snapshot moves on even when nothing changed. If an event handler throws,
                // this line is skipped, so the next notification compares against the old gains
                // again.
                _leftTeleAudiology = teleAudiology;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Same logic as the left handler, using the right snapshot and Side.Right.
        /// </summary>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var teleAudiology = args.HearingAid.ActiveProgramInformation.TeleAudiology;

                if (_rightTeleAudiology.GainBand1 != teleAudiology.GainBand1 ||
                    _rightTeleAudiology.GainBand2 != teleAudiology.GainBand2 ||
                    _rightTeleAudiology.GainBand3 != teleAudiology.GainBand3 ||
                    _rightTeleAudiology.GainBand4 != teleAudiology.GainBand4)
                {
                    Log.Message(@"Tele Audiology changed for right Hearing Aid.");
                    TeleAudiologyChanged?.Invoke(this, new TeleAudiologyArgs(Side.Right, teleAudiology.GainBand1,
                        teleAudiology.GainBand2, teleAudiology.GainBand3, teleAudiology.GainBand4));
                }

                _rightTeleAudiology = teleAudiology;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
    }
}
