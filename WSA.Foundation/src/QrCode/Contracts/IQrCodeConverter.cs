using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.QrCode.Contracts
{
    public interface IQrCodeConverter
    {
        /// <summary>
        /// The hearing aids' device ids the scanned text names, by side; throws <see cref="FormatException"/> when it names none.
        /// </summary>
        Task<IDictionary<Side, Guid>> ReadInformationAsync(string qrCodeText, CancellationToken cancellationToken);
    }
}
