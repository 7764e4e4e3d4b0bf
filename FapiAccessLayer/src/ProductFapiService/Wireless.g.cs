using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
namespace FapiAccessLayer.ProductFapiService
{
//Auto Generated 
public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
{
	
public static class Commands_5_1 
{ 
public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_5_1 keepAliveSendInterval)
{
return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(0x26,0x0),new FapiCommandParameters(
new BinaryArgument((uint)(keepAliveSendInterval).ID,4)));
}
public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_5_1 rfOpMode)
{
return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(0x26,0x1),new FapiCommandParameters(
new BinaryArgument((uint)(rfOpMode).ID,1)));
}
public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
{
return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(0x26,0x2),new FapiCommandParameters(
));
}
public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
{
return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(0x26,0x3),new FapiCommandParameters(
));
}
public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
{
return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(0x26,0x4),new FapiCommandParameters(
));
}
}
#region Service 5.1
/// <summary>
///  GNP Wireless 5.1
/// </summary>
[ImplementsService(Name = "Wireless", ID = 38, Version = "5.1", IsReleased = true)]
public partial class Communication_5_1 : FapiCommunication
{
public Communication_5_1(IFapiRequestBuilder fapiRequestBuilder)
: base(fapiRequestBuilder)
{
}
/// <summary>
/// Wireless Acceptable BER Master (ProductInput )
/// </summary>
public virtual Communication_5_1 GetAcceptableBerMaster()
{
RequestBuilder.ReadScalar(0x26,0X16,0x18,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless Acceptable BER Master (ProductInput )
/// </summary>
public virtual Communication_5_1 SetAcceptableBerMaster(double acceptableBerMaster)
{
RequestBuilder.WriteScalar(0x26,0X16,0x18,FapiParameterType.ProductInput,new NumberParameter("ufix<24,23>"),acceptableBerMaster);
return this;
}
/// <summary>
/// Wireless Acceptable BER Master (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawAcceptableBerMaster(uint acceptableBerMaster)
{
RequestBuilder.WriteRawScalar(0x26,0X16,0x18,FapiParameterType.ProductInput,acceptableBerMaster);
return this;
}
/// <summary>
/// Wireless Acceptable BER Slave (ProductInput )
/// </summary>
public virtual Communication_5_1 GetAcceptableBerSlave()
{
RequestBuilder.ReadScalar(0x26,0Xe,0x18,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless Acceptable BER Slave (ProductInput )
/// </summary>
public virtual Communication_5_1 SetAcceptableBerSlave(double acceptableBerSlave)
{
RequestBuilder.WriteScalar(0x26,0Xe,0x18,FapiParameterType.ProductInput,new NumberParameter("ufix<24,23>"),acceptableBerSlave);
return this;
}
/// <summary>
/// Wireless Acceptable BER Slave (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawAcceptableBerSlave(uint acceptableBerSlave)
{
RequestBuilder.WriteRawScalar(0x26,0Xe,0x18,FapiParameterType.ProductInput,acceptableBerSlave);
return this;
}
/// <summary>
/// Wireless E2E high quality link parameters (ClientInput )
/// </summary>
public virtual Communication_5_1 Gete2eLightModeEnable(int program)
{
RequestBuilder.ReadScalar(0x26,0X13,0x1,FapiParameterType.ClientInput,program);
return this;
}
/// <summary>
/// Wireless E2E high quality link parameters (ClientInput )
/// </summary>
public virtual Communication_5_1 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
{
RequestBuilder.WriteScalar(0x26,0X13,0x1,FapiParameterType.ClientInput,program,e2eLightModeEnable);
return this;
}
/// <summary>
/// Wireless E2E high quality link parameters (ClientOutput )
/// </summary>
public virtual Communication_5_1 Gete2eLightModeIsActive(int program)
{
RequestBuilder.ReadScalar(0x26,0X9,0x1,FapiParameterType.ClientOutput,program);
return this;
}
/// <summary>
/// Wireless Felix wireless FR trim offset (ProductInput )
/// </summary>
public virtual Communication_5_1 GetFelixWirelessFrTrimOffset()
{
RequestBuilder.ReadScalar(0x26,0X10,0x6,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless Felix wireless FR trim offset (ProductInput )
/// </summary>
public virtual Communication_5_1 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
{
RequestBuilder.WriteScalar(0x26,0X10,0x6,FapiParameterType.ProductInput,new NumberParameter("fix<6,0>"),felixWirelessFrTrimOffset);
return this;
}
/// <summary>
/// Wireless Felix wireless FR trim offset (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
{
RequestBuilder.WriteRawScalar(0x26,0X10,0x6,FapiParameterType.ProductInput,felixWirelessFrTrimOffset);
return this;
}
/// <summary>
/// Wireless is RF available (ClientOutput )
/// </summary>
public virtual Communication_5_1 GetIsRfAvailable()
{
RequestBuilder.ReadScalar(0x26,0X1,0x1,FapiParameterType.ClientOutput);
return this;
}
/// <summary>
/// Wireless is wls broad band trimmed (ClientInput )
/// </summary>
public virtual Communication_5_1 GetIsWlsTrimmed()
{
RequestBuilder.ReadScalar(0x26,0Xf,0x1,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless is wls broad band trimmed (ClientInput )
/// </summary>
public virtual Communication_5_1 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
{
RequestBuilder.WriteScalar(0x26,0Xf,0x1,FapiParameterType.ClientInput,isWlsTrimmed);
return this;
}
/// <summary>
/// Wireless MI WLS receiver filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 GetMiWlsReceiverFilterCoeff()
{
RequestBuilder.ReadVector(0x26,0X15,0x8,0x20,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless MI WLS receiver filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 GetMiWlsReceiverFilterCoeff(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X15,0x8,vectorID,0x20,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless MI WLS receiver filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
{
RequestBuilder.WriteVector(0x26,0X15,0x8,FapiParameterType.ProductInput,new NumberParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS receiver filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
{
RequestBuilder.WriteVectorElement(0x26,0X15,0x8,vectorID,0x20,FapiParameterType.ProductInput,new NumberParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS receiver filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
{
RequestBuilder.WriteRawVector(0x26,0X15,0x8,FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS receiver filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
{
RequestBuilder.WriteRawVectorElement(0x26,0X15,0x8,vectorID,0x20,FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS transmitter filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 GetMiWlsTransmitterFilterCoeff()
{
RequestBuilder.ReadVector(0x26,0X14,0x8,0xf,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless MI WLS transmitter filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 GetMiWlsTransmitterFilterCoeff(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X14,0x8,vectorID,0xf,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless MI WLS transmitter filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
{
RequestBuilder.WriteVector(0x26,0X14,0x8,FapiParameterType.ProductInput,new NumberParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS transmitter filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
{
RequestBuilder.WriteVectorElement(0x26,0X14,0x8,vectorID,0xf,FapiParameterType.ProductInput,new NumberParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS transmitter filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
{
RequestBuilder.WriteRawVector(0x26,0X14,0x8,FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
return this;
}
/// <summary>
/// Wireless MI WLS transmitter filter coefficients (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
{
RequestBuilder.WriteRawVectorElement(0x26,0X14,0x8,vectorID,0xf,FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
return this;
}
/// <summary>
/// Wireless RAF bank 0 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafBank0TxPower()
{
RequestBuilder.ReadVector(0x26,0X17,0x4,0x28,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF bank 0 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafBank0TxPower(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X17,0x4,vectorID,0x28,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF bank 0 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafBank0TxPower(IEnumerable<double> rafBank0TxPower)
{
RequestBuilder.WriteVector(0x26,0X17,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"), rafBank0TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 0 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafBank0TxPower(uint vectorID, double rafBank0TxPower)
{
RequestBuilder.WriteVectorElement(0x26,0X17,0x4,vectorID,0x28,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"), rafBank0TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 0 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafBank0TxPower(IEnumerable<uint> rafBank0TxPower)
{
RequestBuilder.WriteRawVector(0x26,0X17,0x4,FapiParameterType.ProductInput, rafBank0TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 0 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafBank0TxPower(uint vectorID, uint rafBank0TxPower)
{
RequestBuilder.WriteRawVectorElement(0x26,0X17,0x4,vectorID,0x28,FapiParameterType.ProductInput, rafBank0TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 1 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafBank1TxPower()
{
RequestBuilder.ReadVector(0x26,0X18,0x4,0x28,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF bank 1 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafBank1TxPower(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X18,0x4,vectorID,0x28,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF bank 1 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafBank1TxPower(IEnumerable<double> rafBank1TxPower)
{
RequestBuilder.WriteVector(0x26,0X18,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"), rafBank1TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 1 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafBank1TxPower(uint vectorID, double rafBank1TxPower)
{
RequestBuilder.WriteVectorElement(0x26,0X18,0x4,vectorID,0x28,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"), rafBank1TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 1 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafBank1TxPower(IEnumerable<uint> rafBank1TxPower)
{
RequestBuilder.WriteRawVector(0x26,0X18,0x4,FapiParameterType.ProductInput, rafBank1TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 1 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafBank1TxPower(uint vectorID, uint rafBank1TxPower)
{
RequestBuilder.WriteRawVectorElement(0x26,0X18,0x4,vectorID,0x28,FapiParameterType.ProductInput, rafBank1TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 2 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafBank2TxPower()
{
RequestBuilder.ReadVector(0x26,0X19,0x4,0x28,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF bank 2 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafBank2TxPower(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X19,0x4,vectorID,0x28,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF bank 2 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafBank2TxPower(IEnumerable<double> rafBank2TxPower)
{
RequestBuilder.WriteVector(0x26,0X19,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"), rafBank2TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 2 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafBank2TxPower(uint vectorID, double rafBank2TxPower)
{
RequestBuilder.WriteVectorElement(0x26,0X19,0x4,vectorID,0x28,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"), rafBank2TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 2 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafBank2TxPower(IEnumerable<uint> rafBank2TxPower)
{
RequestBuilder.WriteRawVector(0x26,0X19,0x4,FapiParameterType.ProductInput, rafBank2TxPower);
return this;
}
/// <summary>
/// Wireless RAF bank 2 TX power (level per step) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafBank2TxPower(uint vectorID, uint rafBank2TxPower)
{
RequestBuilder.WriteRawVectorElement(0x26,0X19,0x4,vectorID,0x28,FapiParameterType.ProductInput, rafBank2TxPower);
return this;
}
/// <summary>
/// Wireless RAF TX power level ASHA stream (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafTxPowerLevelAshaStream()
{
RequestBuilder.ReadScalar(0x26,0X1a,0x4,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF TX power level ASHA stream (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafTxPowerLevelAshaStream(double rafTxPowerLevelAshaStream)
{
RequestBuilder.WriteScalar(0x26,0X1a,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"),rafTxPowerLevelAshaStream);
return this;
}
/// <summary>
/// Wireless RAF TX power level ASHA stream (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafTxPowerLevelAshaStream(uint rafTxPowerLevelAshaStream)
{
RequestBuilder.WriteRawScalar(0x26,0X1a,0x4,FapiParameterType.ProductInput,rafTxPowerLevelAshaStream);
return this;
}
/// <summary>
/// Wireless RAF TX power level established connection (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafTxPowerLevelConnection()
{
RequestBuilder.ReadScalar(0x26,0X1b,0x4,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF TX power level established connection (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafTxPowerLevelConnection(double rafTxPowerLevelConnection)
{
RequestBuilder.WriteScalar(0x26,0X1b,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"),rafTxPowerLevelConnection);
return this;
}
/// <summary>
/// Wireless RAF TX power level established connection (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafTxPowerLevelConnection(uint rafTxPowerLevelConnection)
{
RequestBuilder.WriteRawScalar(0x26,0X1b,0x4,FapiParameterType.ProductInput,rafTxPowerLevelConnection);
return this;
}
/// <summary>
/// Wireless RAF TX power level non pairing phase (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafTxPowerLevelNonPairing()
{
RequestBuilder.ReadScalar(0x26,0X1c,0x4,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF TX power level non pairing phase (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafTxPowerLevelNonPairing(double rafTxPowerLevelNonPairing)
{
RequestBuilder.WriteScalar(0x26,0X1c,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"),rafTxPowerLevelNonPairing);
return this;
}
/// <summary>
/// Wireless RAF TX power level non pairing phase (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafTxPowerLevelNonPairing(uint rafTxPowerLevelNonPairing)
{
RequestBuilder.WriteRawScalar(0x26,0X1c,0x4,FapiParameterType.ProductInput,rafTxPowerLevelNonPairing);
return this;
}
/// <summary>
/// Wireless RAF TX power level pairing initiation (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafTxPowerLevelPairing()
{
RequestBuilder.ReadScalar(0x26,0X1d,0x4,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF TX power level pairing initiation (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafTxPowerLevelPairing(double rafTxPowerLevelPairing)
{
RequestBuilder.WriteScalar(0x26,0X1d,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"),rafTxPowerLevelPairing);
return this;
}
/// <summary>
/// Wireless RAF TX power level pairing initiation (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafTxPowerLevelPairing(uint rafTxPowerLevelPairing)
{
RequestBuilder.WriteRawScalar(0x26,0X1d,0x4,FapiParameterType.ProductInput,rafTxPowerLevelPairing);
return this;
}
/// <summary>
/// Wireless RAF TX power level pairing initiation in advertisement data (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafTxPowerLevelPairingInAdData()
{
RequestBuilder.ReadScalar(0x26,0X1f,0x8,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF TX power level pairing initiation in advertisement data (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafTxPowerLevelPairingInAdData(double rafTxPowerLevelPairingInAdData)
{
RequestBuilder.WriteScalar(0x26,0X1f,0x8,FapiParameterType.ProductInput,new NumberParameter("fix<8,0>"),rafTxPowerLevelPairingInAdData);
return this;
}
/// <summary>
/// Wireless RAF TX power level pairing initiation in advertisement data (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafTxPowerLevelPairingInAdData(uint rafTxPowerLevelPairingInAdData)
{
RequestBuilder.WriteRawScalar(0x26,0X1f,0x8,FapiParameterType.ProductInput,rafTxPowerLevelPairingInAdData);
return this;
}
/// <summary>
/// Wireless RAF TX power level scan (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRafTxPowerLevelScan()
{
RequestBuilder.ReadScalar(0x26,0X1e,0x4,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RAF TX power level scan (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRafTxPowerLevelScan(double rafTxPowerLevelScan)
{
RequestBuilder.WriteScalar(0x26,0X1e,0x4,FapiParameterType.ProductInput,new NumberParameter("ufix<4,0>"),rafTxPowerLevelScan);
return this;
}
/// <summary>
/// Wireless RAF TX power level scan (dBm/8) (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRawRafTxPowerLevelScan(uint rafTxPowerLevelScan)
{
RequestBuilder.WriteRawScalar(0x26,0X1e,0x4,FapiParameterType.ProductInput,rafTxPowerLevelScan);
return this;
}
/// <summary>
/// Wireless resonance circuit quality (ProductInput )
/// </summary>
public virtual Communication_5_1 GetResonanceCircuitQuality()
{
RequestBuilder.ReadScalar(0x26,0Xc,0x2,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless resonance circuit quality (ProductInput )
/// </summary>
public virtual Communication_5_1 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_5_1 resonanceCircuitQuality)
{
RequestBuilder.WriteScalar(0x26,0Xc,0x2,FapiParameterType.ProductInput,resonanceCircuitQuality);
return this;
}
/// <summary>
/// Wireless RF available (ProductInput )
/// </summary>
public virtual Communication_5_1 GetRfAvailable()
{
RequestBuilder.ReadScalar(0x26,0X2,0x1,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless RF available (ProductInput )
/// </summary>
public virtual Communication_5_1 SetRfAvailable(RfAvailableStep_5_1 rfAvailable)
{
RequestBuilder.WriteScalar(0x26,0X2,0x1,FapiParameterType.ProductInput,rfAvailable);
return this;
}
/// <summary>
/// Wireless RF boot state (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetRfBootState()
{
RequestBuilder.ReadScalar(0x26,0X5,0x3,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless RF device name string (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfDeviceNameString()
{
RequestBuilder.ReadVector(0x26,0X9,0x10,0x16,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF device name string (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfDeviceNameString(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X9,0x10,vectorID,0x16,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF device name string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
{
RequestBuilder.WriteVector(0x26,0X9,0x10,FapiParameterType.ClientInput,new NumberParameter("ufix<16,0>"), rfDeviceNameString);
return this;
}
/// <summary>
/// Wireless RF device name string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
{
RequestBuilder.WriteVectorElement(0x26,0X9,0x10,vectorID,0x16,FapiParameterType.ClientInput,new NumberParameter("ufix<16,0>"), rfDeviceNameString);
return this;
}
/// <summary>
/// Wireless RF device name string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
{
RequestBuilder.WriteRawVector(0x26,0X9,0x10,FapiParameterType.ClientInput, rfDeviceNameString);
return this;
}
/// <summary>
/// Wireless RF device name string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
{
RequestBuilder.WriteRawVectorElement(0x26,0X9,0x10,vectorID,0x16,FapiParameterType.ClientInput, rfDeviceNameString);
return this;
}
/// <summary>
/// Wireless RF device IO identification override (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfHiIdOverride()
{
RequestBuilder.ReadScalar(0x26,0X8,0x18,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF device IO identification override (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfHiIdOverride(double rfHiIdOverride)
{
RequestBuilder.WriteScalar(0x26,0X8,0x18,FapiParameterType.ClientInput,new NumberParameter("ufix<24,0>"),rfHiIdOverride);
return this;
}
/// <summary>
/// Wireless RF device IO identification override (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfHiIdOverride(uint rfHiIdOverride)
{
RequestBuilder.WriteRawScalar(0x26,0X8,0x18,FapiParameterType.ClientInput,rfHiIdOverride);
return this;
}
/// <summary>
/// Wireless RF MAC address high (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetRfMacAddressHigh()
{
RequestBuilder.ReadScalar(0x26,0X2,0x18,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless RF MAC address low (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetRfMacAddressLow()
{
RequestBuilder.ReadScalar(0x26,0X3,0x18,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless RF manufacturer string (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfManufacturerString()
{
RequestBuilder.ReadVector(0x26,0Xa,0x8,0x12,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF manufacturer string (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfManufacturerString(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0Xa,0x8,vectorID,0x12,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF manufacturer string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
{
RequestBuilder.WriteVector(0x26,0Xa,0x8,FapiParameterType.ClientInput,new NumberParameter("ufix<8,0>"), rfManufacturerString);
return this;
}
/// <summary>
/// Wireless RF manufacturer string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
{
RequestBuilder.WriteVectorElement(0x26,0Xa,0x8,vectorID,0x12,FapiParameterType.ClientInput,new NumberParameter("ufix<8,0>"), rfManufacturerString);
return this;
}
/// <summary>
/// Wireless RF manufacturer string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
{
RequestBuilder.WriteRawVector(0x26,0Xa,0x8,FapiParameterType.ClientInput, rfManufacturerString);
return this;
}
/// <summary>
/// Wireless RF manufacturer string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
{
RequestBuilder.WriteRawVectorElement(0x26,0Xa,0x8,vectorID,0x12,FapiParameterType.ClientInput, rfManufacturerString);
return this;
}
/// <summary>
/// Wireless RF model number string (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfModelNumberString()
{
RequestBuilder.ReadVector(0x26,0X12,0x10,0x14,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF model number string (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfModelNumberString(uint vectorID)
{
RequestBuilder.ReadVectorElement(0x26,0X12,0x10,vectorID,0x14,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF model number string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
{
RequestBuilder.WriteVector(0x26,0X12,0x10,FapiParameterType.ClientInput,new NumberParameter("ufix<16,0>"), rfModelNumberString);
return this;
}
/// <summary>
/// Wireless RF model number string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
{
RequestBuilder.WriteVectorElement(0x26,0X12,0x10,vectorID,0x14,FapiParameterType.ClientInput,new NumberParameter("ufix<16,0>"), rfModelNumberString);
return this;
}
/// <summary>
/// Wireless RF model number string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
{
RequestBuilder.WriteRawVector(0x26,0X12,0x10,FapiParameterType.ClientInput, rfModelNumberString);
return this;
}
/// <summary>
/// Wireless RF model number string (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
{
RequestBuilder.WriteRawVectorElement(0x26,0X12,0x10,vectorID,0x14,FapiParameterType.ClientInput, rfModelNumberString);
return this;
}
/// <summary>
/// Wireless RF operating mode (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetRfOperatingMode()
{
RequestBuilder.ReadScalar(0x26,0X4,0x3,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless RF partner ID (ClientInput )
/// </summary>
public virtual Communication_5_1 GetRfPartnerId()
{
RequestBuilder.ReadScalar(0x26,0X7,0x18,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless RF partner ID (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRfPartnerId(double rfPartnerId)
{
RequestBuilder.WriteScalar(0x26,0X7,0x18,FapiParameterType.ClientInput,new NumberParameter("ufix<24,0>"),rfPartnerId);
return this;
}
/// <summary>
/// Wireless RF partner ID (ClientInput )
/// </summary>
public virtual Communication_5_1 SetRawRfPartnerId(uint rfPartnerId)
{
RequestBuilder.WriteRawScalar(0x26,0X7,0x18,FapiParameterType.ClientInput,rfPartnerId);
return this;
}
/// <summary>
/// Wireless RF production test output (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetRfProductionTestOutput()
{
RequestBuilder.ReadScalar(0x26,0X6,0x20,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless RF production test status (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetRfProductionTestStatus()
{
RequestBuilder.ReadScalar(0x26,0X7,0x3,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless Synchronization pulse threshold (ProductInput )
/// </summary>
public virtual Communication_5_1 GetSyncPulseTreshold()
{
RequestBuilder.ReadScalar(0x26,0Xd,0x2,FapiParameterType.ProductInput);
return this;
}
/// <summary>
/// Wireless Synchronization pulse threshold (ProductInput )
/// </summary>
public virtual Communication_5_1 SetSyncPulseTreshold(SyncPulseTresholdStep_5_1 syncPulseTreshold)
{
RequestBuilder.WriteScalar(0x26,0Xd,0x2,FapiParameterType.ProductInput,syncPulseTreshold);
return this;
}
/// <summary>
/// Wireless TINNITUS VC Binaural Synchronization (ClientInput )
/// </summary>
public virtual Communication_5_1 GetTinnitusVcBinauralSynchronization()
{
RequestBuilder.ReadScalar(0x26,0X5,0x1,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless TINNITUS VC Binaural Synchronization (ClientInput )
/// </summary>
public virtual Communication_5_1 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
{
RequestBuilder.WriteScalar(0x26,0X5,0x1,FapiParameterType.ClientInput,tinnitusVcBinauralSynchronization);
return this;
}
/// <summary>
/// Wireless VC Binaural Synchronization (ClientInput )
/// </summary>
public virtual Communication_5_1 GetVcBinauralSynchronization()
{
RequestBuilder.ReadScalar(0x26,0X4,0x1,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless VC Binaural Synchronization (ClientInput )
/// </summary>
public virtual Communication_5_1 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
{
RequestBuilder.WriteScalar(0x26,0X4,0x1,FapiParameterType.ClientInput,vcBinauralSynchronization);
return this;
}
/// <summary>
/// Wireless Wireless enable (ClientInput )
/// </summary>
public virtual Communication_5_1 GetWirelessEnable()
{
RequestBuilder.ReadScalar(0x26,0X0,0x1,FapiParameterType.ClientInput);
return this;
}
/// <summary>
/// Wireless Wireless enable (ClientInput )
/// </summary>
public virtual Communication_5_1 SetWirelessEnable(OnOffStep wirelessEnable)
{
RequestBuilder.WriteScalar(0x26,0X0,0x1,FapiParameterType.ClientInput,wirelessEnable);
return this;
}
/// <summary>
/// Wireless Wireless MI synchronization state (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetWirelessMiSyncState()
{
RequestBuilder.ReadScalar(0x26,0X0,0x1,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless Wireless MI trim success status (ClientOutputStatus )
/// </summary>
public virtual Communication_5_1 GetWirelessMiTrimSuccess()
{
RequestBuilder.ReadScalar(0x26,0X8,0x1,FapiParameterType.ClientOutputStatus);
return this;
}
/// <summary>
/// Wireless Wireless programming MI enable (ProductInput )
/// </summary>
public virtual Communication_5_1 GetWirelessProgrammingMiEnable()
{
RequestBuilder.ReadScalar(0x26,0X1,0x1,FapiParameterType.ProductInput);
return this;
}
}	
#endregion

}
}
