/*
 * Builds the command messages for the electro-acoustic test. Each one is a pair of a numeric
 * command ID and an argument list. Every method puts 213 first in the ID and a different second
 * number from 0 to 13, so the second number alone tells the fourteen commands apart. Inputs come
 * either as step objects, whose ID is cast to uint, or as doubles, which a NumberParameter
 * converts to a raw value using a format string. The methods keep no state and create a new tuple
 * on every call. This using directive is what brings Tuple into scope.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        /// <summary>
        /// Holds one static factory per command. Because nothing here keeps state, the order in
        /// which these methods are called has no effect on what they return.
        /// </summary>
        public static class Commands_9_0
        {
            /// <summary>
            /// Second number 0. The two arguments go in a fixed order: the client step first, then
            /// the use-case step. Each is wrapped with 1 as BinaryArgument's second value. Swapping
            /// the two would change the order of the payload.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOnCommand(CommandInput_IssClientStep_9_0 issClient, CommandInput_IssUseCaseStep_9_0 issUseCase)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        0),
                    new FapiCommandParameters(
                        new BinaryArgument((uint)issClient.ID, 1),
                        new BinaryArgument((uint)issUseCase.ID, 1)));
            }

            /// <summary>
            /// Second number 1, with an empty FapiCommandParameters. The other commands without
            /// arguments (3, 7, 8 and 10 to 13) are built the same way.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOffCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        1),
                    new FapiCommandParameters(
                        ));
            }

            /// <summary>
            /// Second number 2. The level goes first: NumberParameter converts it with the format
            /// "ufix&lt;7,0&gt;", and the result is wrapped with 7. The frequency step's ID
            /// follows, wrapped with 5.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_9_0 toneFrequency)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        2),
                    new FapiCommandParameters(
                        new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7),
                        new BinaryArgument((uint)toneFrequency.ID, 5)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopInsituToneCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        3),
                    new FapiCommandParameters(
                        ));
            }

            /// <summary>
            /// Second number 4. It has one argument, the duration step's ID wrapped with 6, which
            /// is the same shape as the off variant that follows.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_9_0 toneDurationForTimeOn)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        4),
                    new FapiCommandParameters(
                        new BinaryArgument((uint)toneDurationForTimeOn.ID, 6)));
            }

            /// <summary>
            /// Second number 5. It differs from the on variant only in its number and in its step
            /// type.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_9_0 toneDurationForTimeOff)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        5),
                    new FapiCommandParameters(
                        new BinaryArgument((uint)toneDurationForTimeOff.ID, 6)));
            }

            /// <summary>
            /// Second number 6. It has one argument, the cycles step's ID wrapped with 3.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_9_0 toneCycles)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        6),
                    new FapiCommandParameters(
                        new BinaryArgument((uint)toneCycles.ID, 3)));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceKeepAliveCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        7),
                    new FapiCommandParameters(
                        ));
            }

            /// <summary>
            /// Second number 8, with no arguments. The phase variant that follows, by contrast,
            /// takes a time-out.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MicMatchingLevelCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        8),
                    new FapiCommandParameters(
                        ));
            }

            /// <summary>
            /// Second number 9. The time-out double is converted with the format "ufix&lt;3,0&gt;"
            /// and wrapped with 3. This is the same pattern PlayInsituToneCommand uses for its
            /// level, where the format "ufix&lt;7,0&gt;" goes with 7.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MicMatchingPhaseCommand(double timeOut)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        9),
                    new FapiCommandParameters(
                        new BinaryArgument(new NumberParameter("ufix<3,0>").ConvertDoubleToRawValue(timeOut), 3)));
            }

            /// <summary>
            /// Numbers 10 and 11 form the receiver pair, and 12 and 13 form the microphone pair.
            /// None of the four carries arguments, so only the second number selects the action.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        10),
                    new FapiCommandParameters(
                        ));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnMuteReceiverCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        11),
                    new FapiCommandParameters(
                        ));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        12),
                    new FapiCommandParameters(
                        ));
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(
                        213,
                        13),
                    new FapiCommandParameters(
                        ));
            }
        }
    }
}
