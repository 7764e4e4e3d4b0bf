using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static partial class Commands_1_3
        {

/// <summary>
/// Executes "SetEasyFitMasterGain" command in the EasyFit (30) FAPI service
/// 1) Set the std master gain positions in daisy chain mode.
/// 2) Set the EasyFit master gain positions on the EasyFit device.;
/// </summary>
public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetEasyFitMasterGainCommand(double emgPosition)
{
  // The position is passed in its interpreted unit. It is converted here with fix<4,0>, which has
  // no fraction digits, into the raw value packed as the only argument. The 4 that follows goes
  // with that format, so change both together.
  return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(30, 0), new FapiCommandParameters(new BinaryArgument[]{new BinaryArgument(new NumberParameter("fix<4,0>").ConvertDoubleToRawValue(emgPosition), 4)}));
}
/// <summary>
/// Executes "SetEasyFitCtrlsToDefault" command in the EasyFit (30) FAPI service
/// Set Maintenance Control to default on MPO Switches;
/// </summary>
public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetEasyFitCtrlsToDefaultCommand()
{
  // The command carries no data, so an empty argument array is passed rather than null.
  return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(30, 1), new FapiCommandParameters(new BinaryArgument[]{}));
}
        }
    }
}
