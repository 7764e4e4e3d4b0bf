namespace Acoustic.Core.BusinessLayer.Contracts
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

    /// <summary>
    ///     Defines a ARC "connection" to the single left or right Hearing instrument(s).
    /// </summary>
    public interface IArcHearingAid : IBasicHearingAid
    {
        /// <summary>
        ///     Writes a single tone to hearing aid
        /// </summary>
        /// <param name="toneId">
        ///     Tone id written to DM over channel A4
        /// </param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <param name="withSniffSuspendTone">Suspend sniff and suspend sniff tone is included before the given tone</param>
        /// <returns></returns>
        /// <exception cref="System.OperationCanceledException">If the operation will be cancelled</exception>
        /// <exception cref="Foundation.Core.BusinessLayer.Exceptions.FoundationException">Base exception for most of the exceptions thrown</exception>
        /// <returns>Boolean image</returns>
        Task<bool> WriteToneAsync(byte toneId, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        /// <summary>
        ///     Writes multiple tones to hearing aid
        /// </summary>
        /// <param name="toneIds">
        ///     Tone ids written to DM over channel A4 in order they appear in enumarable
        /// </param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <param name="withSniffSuspendTone">Suspend sniff and suspend sniff tone is included before the given tones</param>
        /// <returns></returns>
        /// <exception cref="System.OperationCanceledException">If the operation will be cancelled</exception>
        /// <exception cref="Foundation.Core.BusinessLayer.Exceptions.FoundationException">Base exception for most of the exceptions thrown</exception>
        /// <returns>Boolean image</returns>
        Task<bool> WriteTonesAsync(IEnumerable<byte> toneIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false);
    }
}
