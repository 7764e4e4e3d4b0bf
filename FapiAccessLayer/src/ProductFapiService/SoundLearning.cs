/*
 * Describes version 3.0 of the SoundLearning service, ID 31: one on/off client input, two numeric
 * vectors of type ClientOutputStatus that are only read, and one reset command with no arguments.
 * Commands_3_0 returns the reset as an ID and parameter pair, Communication_3_0 adds reads, a
 * write and the command to a chained request builder, and SettingViewer_3_0 exposes the same items
 * from a received FapiRequest as read-only accessors. IDs are reused across kinds, so number 0
 * names the fine-tuning switch, the gain vector and the reset command, told apart only by
 * FapiParameterType.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SoundLearning : FapiAccessLayer.ProductFapiConfiguration.SoundLearning
    {

        public SoundLearning()
        {
        }

        public static readonly FapiServiceVersion Service
            = new FapiServiceVersion("SoundLearning", 31, new System.Version("3.0"));

        public static class Parameters_3_0
        {
            public static readonly FapiParameter DataDrivenFineTuningEnable
                = new FapiParameter(
                    new NumericFapiParameterID(31, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("SoundLearning", "DataDrivenFineTuningEnable"));

            /// <summary>
            /// Cr and Gain share the type ClientOutputStatus and differ only in parameter ID: 1 for
            /// Cr, 0 for Gain.
            /// </summary>
            public static readonly FapiParameter SoundLearningCr
                = new FapiParameter(
                    new NumericFapiParameterID(31, 1, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("SoundLearning", "SoundLearningCr"));

            public static readonly FapiParameter SoundLearningGain
                = new FapiParameter(
                    new NumericFapiParameterID(31, 0, FapiParameterType.ClientOutputStatus),
                    new NamedFapiParameterID("SoundLearning", "SoundLearningGain"));
        }

        public static class Commands_3_0
        {
            /// <summary>
            /// Builds a new tuple on each call; the empty BinaryArgument array means the reset
            /// carries no arguments, matching SendSoundLearningResetCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SoundLearningResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(31, 0),
                    new FapiCommandParameters(
                        new BinaryArgument[]
                        {
                        }));
            }
        }


        [ImplementsService(Name = "SoundLearning", ID = 31, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            // Step interface
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            public virtual SoundLearning.Communication_3_0 GetDataDrivenFineTuningEnable()
            {
                // Shares parameter number 0 with SoundLearningGain; the ClientInput type selects
                // this one.
                RequestBuilder.ReadScalar(31, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual SoundLearning.Communication_3_0 SetDataDrivenFineTuningEnable(OnOffStep dataDrivenFineTuningEnable)
            {
                RequestBuilder.WriteScalar(31, 0, 1, FapiParameterType.ClientInput, dataDrivenFineTuningEnable);
                return this;
            }

            // Number interface
            public virtual SoundLearning.Communication_3_0 GetSoundLearningCr()
            {
                // Reads the whole vector; the overload below takes a vectorID to read a single
                // element, with the same 12 and 44 around it.
                RequestBuilder.ReadVector(31, 1, 12, 44, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SoundLearning.Communication_3_0 GetSoundLearningCr(uint vectorID)
            {
                // vectorID is placed between the 12 and 44 arguments; no range check is made here,
                // so an out-of-range index is left to the builder.
                RequestBuilder.ReadVectorElement(31, 1, 12, vectorID, 44, FapiParameterType.ClientOutputStatus);
                return this;
            }

            // Number interface
            public virtual SoundLearning.Communication_3_0 GetSoundLearningGain()
            {
                RequestBuilder.ReadVector(31, 0, 12, 44, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SoundLearning.Communication_3_0 GetSoundLearningGain(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(31, 0, 12, vectorID, 44, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual SoundLearning.Communication_3_0 SendSoundLearningResetCommand()
            {
                // Sends command 31/0 with an empty argument array, the same shape that
                // Commands_3_0.SoundLearningResetCommand returns.
                RequestBuilder.SendCommand(31, 0, new FapiCommandParameters(
                        new BinaryArgument[]
                        {
                        }));
                return this;
            }

        }

        [ImplementsService(Name = "SoundLearning", ID = 31, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {

            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Passes OnOffStep.Steps so the accessor can match the stored value to a step; the
                // callback is the same one handed to the base constructor.
                DataDrivenFineTuningEnable 
                    = new ReadOnlyStepParameterAccessor<OnOffStep>(
                        new FapiRequestParameterAccessor(fapiRequest, 
                            new NumericFapiParameterID(31, 0, FapiParameterType.ClientInput), 
                            OnOffStep.Steps), unknownStepCallback);

                // The formats differ, fix<12,11> for Cr and fix<12,9> for Gain, so the two vectors
                // are decoded with different number formats, even though the Communication reads
                // pass the same 12 for both.
                SoundLearningCr 
                    = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
                        new NumericFapiParameterID(31, 1, FapiParameterType.ClientOutputStatus), 
                        new NumberParameter("fix<12,11>")));

                SoundLearningGain 
                    = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
                        new NumericFapiParameterID(31, 0, FapiParameterType.ClientOutputStatus), 
                        new NumberParameter("fix<12,9>")));

                // The reset is exposed as a command accessor of type Command with no number
                // format, unlike the other accessors.
                SoundLearningReset 
                    = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
                        new NumericFapiParameterID(31, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DataDrivenFineTuningEnable { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor SoundLearningCr { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor SoundLearningGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SoundLearningReset { get; }

        }

    }
}
