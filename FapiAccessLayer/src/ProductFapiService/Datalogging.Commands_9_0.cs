/*
 * Builds the request tuples for the five service 0x07 commands, numbered 0x00 to 0x04. Each
 * factory pairs a NumericFapiCommandID with a FapiCommandParameters list, and callers receive a
 * fresh tuple per call to hand on. The methods share no state, so they can be called in any order.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging // V900
    {
		public static class Commands_9_0
		{
			#region Types
			/// <summary>
			/// Create a command request instance.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
			{
				// Command 0x00 takes no arguments, so its parameter list is empty; FitDataReset
				// and PmicBsohReset are built the same way.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
						new NumericFapiCommandID(0x07u, 0x00u),
						new FapiCommandParameters(
						)
				);
			}

			/// <summary>
			/// Create a command request instance.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
						new NumericFapiCommandID(0x07u, 0x01u),
						new FapiCommandParameters(
						)
				);
			}

			/// <summary>
			/// Create a command request instance.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(
				double packetNumberOffset
			)
			{
				// The offset goes through ConvertDoubleToRawValue with the ufix<24,0> format and
				// is packed as a 24-bit BinaryArgument. The 24 in the format string and the width
				// are kept equal here, so a change to one needs the other.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
						new NumericFapiCommandID(0x07u, 0x02u),
						new FapiCommandParameters(
                         new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)
      					)
				);
			}

            /// <summary>
            /// Create a command request instance.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                        new NumericFapiCommandID(0x07u, 0x03u),
                        new FapiCommandParameters(
                        )
                );
            }

            /// <summary>
            /// Create a command request instance.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(
                double initialChargeCycleCount
            )
            {
                // Same pattern as UpdateFitPacketCommand, but the width is 12 bits to match
                // ufix<12,0>.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                        new NumericFapiCommandID(0x07u, 0x04u),
                        new FapiCommandParameters(
                         new BinaryArgument(new NumberParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)
                        )
                );
            }

            #endregion Types
		}

    }
}
