/*
 * Builds ready-to-send command descriptors for the wireless service, whose service number is 38.
 * Each method returns a tuple that pairs NumericFapiCommandID(38, n) with a FapiCommandParameters
 * object holding that command's BinaryArgument list. The sub-numbers run from 0 to 6. The methods
 * only build values: nothing is sent, no state is shared, and calls can be made in any order.
 */
namespace FapiAccessLayer.ProductFapiService
{    
	public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
	{
		/// <summary>
		/// Wireless Service version 5.2 Commands
		/// </summary>
		public static class Commands_5_2
		{
			/// <summary>
			/// ConfigureRfKeepAlive
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                ConfigureRfKeepAliveCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_2 keepAliveSendInterval)
			{
				// The step's ID is cast to uint and packed as the single argument with size value
				// 4, so the command carries exactly one argument.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 0),
					new FapiCommandParameters( new BinaryArgument[] {
				    new BinaryArgument((uint)keepAliveSendInterval.ID, 4) }));
			}

			/// <summary>
			/// RfOperationModeCommand
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                RfOperationModeCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_5_2 rfOpMode)
			{
				// This one has sub-number 1. Its single argument is the mode step's ID as uint,
				// packed with size value 2.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 1),
					new FapiCommandParameters( new BinaryArgument[] {
				    new BinaryArgument((uint)rfOpMode.ID, 2) }));
			}

			/// <summary>
			/// RfClearBondingTableCommand
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                RfClearBondingTableCommand()
			{
				// An empty array, not null, is passed, so the command goes out with no arguments.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 2),
					new FapiCommandParameters( 
                        new BinaryArgument[] {}));
			}

			/// <summary>
			/// RfRebootCommand
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                RfRebootCommand()
			{
				// Same shape as the clear-bonding-table command, with no arguments, but sub-number
				// 3.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 3),
					new FapiCommandParameters( 
                        new BinaryArgument[] {}));
			}

			/// <summary>
			/// RfClearBondingTableEepromSectionCommand
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                RfClearBondingTableEepromSectionCommand()
			{
				// Sub-number 4, with no arguments.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 4),
					new FapiCommandParameters( 
                        new BinaryArgument[] {}));
			}

			/// <summary>
			/// RfOffCommand
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                RfOffCommand()
			{
				// Sub-number 5, with no arguments.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 5),
					new FapiCommandParameters( 
                        new BinaryArgument[] {}));
			}

			/// <summary>
			/// TriggerMiBerTestCommand
			/// </summary>
			/// <returns>ObjectId and parameters of the command</returns>
			public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> 
                TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				// The double is first turned into a raw integer by a NumberParameter in the
				// "ufix<24,0>" format. It is then packed with size value 24, the same width the
				// format names.
				return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 6),
					new FapiCommandParameters( new BinaryArgument[] {
				    new BinaryArgument( ( new NumberParameter("ufix<24,0>")).ConvertDoubleToRawValue(miBerTestFramenumber), 24) }));
			}

		}
	}
}
