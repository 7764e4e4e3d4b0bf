/*
 * Builds the request for each command of FAPI service 41 as a pair of command ID and packed
 * arguments, without sending anything. Every method follows the same steps. It collects
 * BinaryArgument values in wire order, each a raw unsigned value with a fixed bit width, and picks
 * the command number under service 41. It then wraps the arguments in FapiCommandParameters and
 * returns both in a Tuple for the caller to pass on. Command numbers run from 0 to 12 in the order
 * the methods appear. Enumerated inputs are sent by their ID, so each input's ID must fit its
 * field's bit width.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment
    {
        /// <summary>
        /// The class is static and stateless: every call allocates a fresh argument list and a
        /// fresh result, so the methods share no state between calls.
        /// </summary>
        public static class Commands_4_3
        {
            /// <summary>
            /// Call this method to perform an InsituServiceOn 
            /// </summary>
            /// <param name="issClient"></param>
            /// <param name="issUseCase"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOnCommand(CommandInput_IssClientStep_4_3 issClient, CommandInput_IssUseCaseStep_4_3 issUseCase)
            {

                // Arguments are packed in the order they are added, so issClient must stay before
                // issUseCase. Each is one bit wide, so only IDs 0 and 1 fit.
                var parameters = new List<BinaryArgument>();
                parameters.Add(new BinaryArgument((uint)issClient.ID, 1));
                parameters.Add(new BinaryArgument((uint)issUseCase.ID, 1));

                // Service 41 with command 0. The second number is the only thing that
                // distinguishes the commands in this class.
                var cmdID = new NumericFapiCommandID(41, 0);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an InsituServiceOff 
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOffCommand()
            {

                // Commands without arguments still build an empty list, so the resulting
                // FapiCommandParameters holds a zero-length array rather than null.
                var parameters = new List<BinaryArgument>();


                // Command 1 carries no arguments.
                var cmdID = new NumericFapiCommandID(41, 1);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an PlayInsituTone 
            /// </summary>
            /// <param name="toneLevel">dB SPL</param>
            /// <param name="toneFrequency"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_4_3 toneFrequency)
            {

                var parameters = new List<BinaryArgument>();
                // The level in dB SPL is converted to a raw value through the ufix<7,0> number
                // format and packed into 7 bits, so the raw result must lie within 0 to 127. It
                // comes before the frequency in the packed order.
                parameters.Add(new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7));
                // The frequency is sent by its enumerated ID in 5 bits, which covers IDs 0 to 31.
                parameters.Add(new BinaryArgument((uint)toneFrequency.ID, 5));

                var cmdID = new NumericFapiCommandID(41, 2);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an StopInsituTone 
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopInsituToneCommand()
            {

                var parameters = new List<BinaryArgument>();


                // Command 3 takes no arguments, like commands 1, 7, 8, 9 and 12.
                var cmdID = new NumericFapiCommandID(41, 3);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an InsituToneTimeOn 
            /// </summary>
            /// <param name="toneDurationForTimeOn"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_4_3 toneDurationForTimeOn)
            {

                var parameters = new List<BinaryArgument>();
                // Duration IDs take 6 bits (0 to 63). InsituToneTimeOff below uses the same width
                // under command 5.
                parameters.Add(new BinaryArgument((uint)toneDurationForTimeOn.ID, 6));

                var cmdID = new NumericFapiCommandID(41, 4);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an InsituToneTimeOff 
            /// </summary>
            /// <param name="toneDurationForTimeOff"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_4_3 toneDurationForTimeOff)
            {

                var parameters = new List<BinaryArgument>();
                // This is the same 6-bit width as the time-on duration, but it goes out under
                // command 5 instead of 4.
                parameters.Add(new BinaryArgument((uint)toneDurationForTimeOff.ID, 6));

                var cmdID = new NumericFapiCommandID(41, 5);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an InsituToneNumberOfCycles 
            /// </summary>
            /// <param name="toneCycles"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_4_3 toneCycles)
            {

                var parameters = new List<BinaryArgument>();
                // Only 3 bits are used, so cycle IDs 0 to 7 can be sent.
                parameters.Add(new BinaryArgument((uint)toneCycles.ID, 3));

                var cmdID = new NumericFapiCommandID(41, 6);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an InsituServiceKeepAlive 
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceKeepAliveCommand()
            {

                var parameters = new List<BinaryArgument>();


                // Command 7 has no payload, so the packed arguments are empty.
                var cmdID = new NumericFapiCommandID(41, 7);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an HlaaEnterMode 
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> HlaaEnterModeCommand()
            {

                var parameters = new List<BinaryArgument>();


                var cmdID = new NumericFapiCommandID(41, 8);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an HlaaExitMode 
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> HlaaExitModeCommand()
            {

                var parameters = new List<BinaryArgument>();


                var cmdID = new NumericFapiCommandID(41, 9);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an HlaaPlaySequence 
            /// </summary>
            /// <param name="sequenceNumber"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> HlaaPlaySequenceCommand(CommandInput_SequenceNumberStep_4_3 sequenceNumber)
            {

                var parameters = new List<BinaryArgument>();
                // Four bits are used, so sequence IDs 0 to 15 fit.
                parameters.Add(new BinaryArgument((uint)sequenceNumber.ID, 4));

                var cmdID = new NumericFapiCommandID(41, 10);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an HlaaSetFrequency 
            /// </summary>
            /// <param name="frequencyIndex"></param>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> HlaaSetFrequencyCommand(CommandInput_FrequencyIndexStep_4_3 frequencyIndex)
            {

                var parameters = new List<BinaryArgument>();
                // Two bits are used, so only frequency indices 0 to 3 can be selected.
                parameters.Add(new BinaryArgument((uint)frequencyIndex.ID, 2));

                var cmdID = new NumericFapiCommandID(41, 11);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
            /// <summary>
            /// Call this method to perform an HlaaKeepAlive 
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> HlaaKeepAliveCommand()
            {

                var parameters = new List<BinaryArgument>();


                // Command 12 is the highest number used here. A new command must pick a number not
                // already taken under service 41.
                var cmdID = new NumericFapiCommandID(41, 12);
                var cmd = new FapiCommandParameters(parameters.ToArray());

                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(cmdID, cmd);
            }
        }
    }
}
