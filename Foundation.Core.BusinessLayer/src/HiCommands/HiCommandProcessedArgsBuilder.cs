/*
 * Collects one command result field by field and turns it into processed args for a callback. The
 * ear side can come from the command, from an explicit ear side or from a hearing aid. Among the
 * setters that change it, the last call wins. The flags can only be switched on, so a reused
 * builder keeps them for later Builds.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Builds <see cref="HiCommandProcessedArgs{T}"/>; every Build returns a new instance, so one
    /// builder can report several ear sides.
    /// </summary>
    public class HiCommandProcessedArgsBuilder<T>
    {
        /// <summary>
        /// Unset fields keep their defaults: null references, default T, false flags and the
        /// default EnumEarSide value.
        /// </summary>
        private IHiCommand _processedCommand;
        private EnumEarSide _processedEarSide;
        private IBasicHearingAid _processedHearingAid;
        private T _commandResultValue;
        private bool _completionSuccessful;
        private bool _isCancelled;
        private string _details;

        public HiCommandProcessedArgsBuilder<T> WithProcessedCommand(IHiCommand processedCommand)
        {
            _processedCommand = processedCommand;
            // A null command leaves the ear side as it was; otherwise the command's EarSide
            // replaces any side set before, so call WithProcessedEarSide afterwards to override
            // it.
            _processedEarSide = processedCommand?.EarSide ?? _processedEarSide;
            return this;
        }

        public HiCommandProcessedArgsBuilder<T> WithProcessedEarSide(EnumEarSide processedEarSide)
        {
            _processedEarSide = processedEarSide;
            return this;
        }

        public HiCommandProcessedArgsBuilder<T> WithProcessedEarSide(IBasicHearingAid processedHearingAid)
        {
            // The side is derived through HearingAidEarSide.Of, and the hearing aid is stored as
            // well, unlike the EnumEarSide overload.
            _processedEarSide = HearingAidEarSide.Of(processedHearingAid);
            _processedHearingAid = processedHearingAid;
            return this;
        }

        /// <summary>
        /// The hearing aid that answered, keeping the ear side already set.
        /// </summary>
        public HiCommandProcessedArgsBuilder<T> WithProcessedHearingAid(IBasicHearingAid processedHearingAid)
        {
            _processedHearingAid = processedHearingAid;
            return this;
        }

        public HiCommandProcessedArgsBuilder<T> WithCommandResultValue(T commandResultValue)
        {
            _commandResultValue = commandResultValue;
            return this;
        }

        public HiCommandProcessedArgsBuilder<T> WithCompletionSuccessful()
        {
            // Nothing sets this back to false, so a builder that reported success keeps reporting
            // it.
            _completionSuccessful = true;
            return this;
        }

        public HiCommandProcessedArgsBuilder<T> WithIsCancelled()
        {
            _isCancelled = true;
            return this;
        }

        public HiCommandProcessedArgsBuilder<T> WithDetails(string details)
        {
            _details = details;
            return this;
        }

        /// <summary>
        /// Each call makes a new args object from the current fields; a reference-type result value
        /// is shared between them, not copied.
        /// </summary>
        public HiCommandProcessedArgs<T> Build() =>
            new HiCommandProcessedArgs<T>
            {
                ProcessedCommand = _processedCommand,
                ProcessedEarSide = _processedEarSide,
                HeaingAid = _processedHearingAid,
                CommandResultValue = _commandResultValue,
                CompletionSuccessful = _completionSuccessful,
                IsCancelled = _isCancelled,
                Details = _details
            };
    }
}
