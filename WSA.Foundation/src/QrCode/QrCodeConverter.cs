/*
 * Reads a scanned QR text in two ways. ReadInformationAsync splits the text into entries and keeps
 * each one that pairs a recognised side with a parseable Guid. ToBasicHearingSystem hands the text
 * to QrCodeConfigManager and turns each decoded aid into a configuration placed on its side. The
 * only state is the separator array, so one instance serves both interfaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using WSA.Foundation.QrCode.Contracts;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;

namespace WSA.Foundation.QrCode
{
    /// <summary>
    /// Reads a hearing-system QR code under both of its names: WSA.Foundation.QrCode's reads entries <c>side=device id</c>
    /// (side L, R, Left or Right), separated by ';', '&amp;' or line breaks; QrCode.Core's reads the fitting's configuration.
    /// </summary>
    public class QrCodeConverter : IQrCodeConverter, global::QrCode.Core.Contracts.IQrCodeConverter
    {
        /// <summary>
        /// CR and LF are both separators, so CRLF yields an empty entry, which RemoveEmptyEntries
        /// drops.
        /// </summary>
        private static readonly char[] EntrySeparators = { ';', '&', '\n', '\r' };

        public Task<IDictionary<Side, Guid>> ReadInformationAsync(string qrCodeText, CancellationToken cancellationToken)
        {
            // Checked once up front; the parsing is synchronous, so the returned task is already
            // complete.
            cancellationToken.ThrowIfCancellationRequested();
            var devices = ReadDevices(qrCodeText);
            if (devices.Count == 0)
            {
                // Thrown from a method that is not async, so the exception leaves the call itself
                // rather than the awaited task.
                throw new FormatException("The QR code names no hearing aid.");
            }

            return Task.FromResult(devices);
        }

        /// <summary>
        /// The fitting's configuration code (DORVINIX.ZENLANIA.FittingApps' QR layout, one or two hearing aids): each aid keeps its side, pairing
        /// address, brand, firmware and its active programs; the code names no device id. Another text throws.
        /// </summary>
        public IBasicHearingSystem<IBasicHearingAid> ToBasicHearingSystem(string qrCodeText)
        {
            // A side the code does not describe stays unset on the system.
            var system = new BasicHearingSystem();
            // When two decoded aids have the same side, the later one replaces the earlier.
            foreach (var aid in new QrCodeConfigManager().TransformStringToAppConfig(qrCodeText))
            {
                // Only the first NumberActivePrograms slot entries become programs. Each entry's
                // position in that list is cast to ProgramId, so the first gets value 0.
                var configuration = new Configuration
                {
                    FirmwareVersion = new Version(aid.FirmwareMajorVersion, aid.FirmwareMinorVersion),
                    Checksum = aid.Checksum,
                    Brand = (Brand)aid.BrandCode,
                    ArcEnabled = aid.UseArc,
                    BinauralFitted = aid.Binaural,
                    VolumeControlDecoupled = aid.VolumeControlDecoupled,
                    TinnitusVolumeControlDecoupled = aid.TinnitusVolumeControlDecoupled,
                    Programs = aid.ProgramSlotConfig.Take(aid.NumberActivePrograms).Select((slot, id) => new Program
                    {
                        Id = (ProgramId)id,
                        ProgramNameLabel = ProgramNameLabels.ToLabel(Platform.Unknown, (byte)slot.CodingHpNames, (Brand)aid.BrandCode),
                        IsSelectable = slot.ProgramSelectableByUser,
                        IsVolumeControlAvailable = slot.VolumeControlAvailable,
                        IsSoundControlAvailable = slot.SoundControlAvailable,
                        IsTinnitusVolumeControlAvailable = slot.TinitusMasker,
                        SoundControlShape = (byte)slot.ScShapeParameter
                    }).ToList()
                };
                // HiSide 1 is placed on the right; any other value, 0 included, goes on the left.
                if (aid.HiSide == 1)
                {
                    // The device id is Guid.Empty because the configuration code carries none.
                    system.Right = new BasicHearingAid(configuration, global::Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Right, (byte)aid.StaticArcAddress, Guid.Empty);
                }
                else
                {
                    system.Left = new BasicHearingAid(configuration, global::Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left, (byte)aid.StaticArcAddress, Guid.Empty);
                }
            }

            return system;
        }

        private static IDictionary<Side, Guid> ReadDevices(string qrCodeText)
        {
            IDictionary<Side, Guid> devices = new Dictionary<Side, Guid>();
            // Null text is read as empty, giving no entries and so, in ReadInformationAsync, the
            // FormatException.
            foreach (var entry in (qrCodeText ?? string.Empty).Split(EntrySeparators, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splits at the first '=' or ':' only, so "Left=id" gives "Left" and the id text,
                // and any further colons stay with the id part.
                var parts = entry.Split(new[] { '=', ':' }, 2);
                // An entry with an unknown side or an unparseable Guid is skipped without error.
                if (parts.Length == 2 && TryReadSide(parts[0].Trim(), out var side) && Guid.TryParse(parts[1].Trim(), out var deviceId))
                {
                    // The indexer is used, so a repeated side keeps the last id instead of
                    // throwing.
                    devices[side] = deviceId;
                }
            }

            return devices;
        }

        private static bool TryReadSide(string text, out Side side)
        {
            // Upper-casing with the invariant culture lets "l", "left" and "Right" match whatever
            // the current culture is.
            switch (text.ToUpperInvariant())
            {
                case "L":
                case "LEFT":
                    side = Side.Left;
                    return true;
                case "R":
                case "RIGHT":
                    side = Side.Right;
                    return true;
                default:
                    side = default;
                    return false;
            }
        }
    }
}
