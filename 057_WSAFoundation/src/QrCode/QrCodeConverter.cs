using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using WSA.Foundation.QrCode.Contracts;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;

namespace WSA.Foundation.QrCode
{
    /// <summary>
    /// Reads a hearing-system QR code: entries <c>side=device id</c> (side L, R, Left or Right), separated by ';', '&amp;' or line breaks.
    /// It serves the QR code reading under both of its names (QrCode.Core and WSA.Foundation.QrCode).
    /// </summary>
    public class QrCodeConverter : IQrCodeConverter, global::QrCode.Core.Contracts.IQrCodeConverter
    {
        private static readonly char[] EntrySeparators = { ';', '&', '\n', '\r' };

        public Task<IDictionary<Side, Guid>> ReadInformationAsync(string qrCodeText, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var devices = ReadDevices(qrCodeText);
            if (devices.Count == 0)
            {
                throw new FormatException("The QR code names no hearing aid.");
            }

            return Task.FromResult(devices);
        }

        /// <summary>
        /// The hearing aids keep the device ids the code names; what else they are is read from them when they connect.
        /// </summary>
        public IBasicHearingSystem<IBasicHearingAid> ToBasicHearingSystem(string qrCodeText)
        {
            var devices = ReadDevices(qrCodeText);
            if (devices.Count == 0)
            {
                return null;
            }

            return new BasicHearingSystem
            {
                Left = devices.TryGetValue(Side.Left, out var left) ? new BasicHearingAid(new Configuration(), global::Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left, 0, left) : null,
                Right = devices.TryGetValue(Side.Right, out var right) ? new BasicHearingAid(new Configuration(), global::Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Right, 0, right) : null
            };
        }

        private static IDictionary<Side, Guid> ReadDevices(string qrCodeText)
        {
            IDictionary<Side, Guid> devices = new Dictionary<Side, Guid>();
            foreach (var entry in (qrCodeText ?? string.Empty).Split(EntrySeparators, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = entry.Split(new[] { '=', ':' }, 2);
                if (parts.Length == 2 && TryReadSide(parts[0].Trim(), out var side) && Guid.TryParse(parts[1].Trim(), out var deviceId))
                {
                    devices[side] = deviceId;
                }
            }

            return devices;
        }

        private static bool TryReadSide(string text, out Side side)
        {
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
