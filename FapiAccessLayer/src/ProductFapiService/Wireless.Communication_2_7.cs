/*
 * Queues read, write and command requests for the wireless parameters by appending them to the
 * inherited RequestBuilder. Every method adds exactly one request and returns this, so calls can
 * be chained on one instance. Each parameter is addressed by the shared first argument 38, an
 * index, a size and a FapiParameterType. Indexes repeat across types: index 0 is WirelessEnable
 * under ClientInput but WirelessMiSyncState under ClientOutputStatus, so the type is part of the
 * address. Numeric setters come in two forms: typed ones that encode a double through a
 * NumberParameter format, and Raw ones that pass UInt32 words unchanged.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
  public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
  {
    public partial class Communication_2_7 : FapiCommunication
    {
      #region Send Requests

      /// <summary>
      /// Reads a 3-sized ClientOutputStatus entry at index 5. None of the ClientOutputStatus
      /// entries in this class has a setter; they are only read.
      /// </summary>
      public virtual Communication_2_7 GetRfBootState()
      {
        RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Reads the whole device-name vector. The 22 after the size also appears in both element
      /// reads and the element writes of this vector, so a change to it must be made in all of
      /// those calls.
      /// </summary>
      public virtual Communication_2_7 GetRfDeviceNameString()
      {
        RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Reads one element chosen by vectorID. No bound is checked here; vectorID is handed to
      /// ReadVectorElement as given.
      /// </summary>
      public virtual Communication_2_7 GetRfDeviceNameString(UInt32 vectorID)
      {
        RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes the whole vector from doubles, each encoded with the ufix&lt;16,0&gt; format whose
      /// 16 matches the size passed before it. Unlike the element calls, the whole-vector write
      /// takes no 22.
      /// </summary>
      public virtual Communication_2_7 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
      {
        // The NumberParameter is created anew on each call, so no format state is shared between
        // requests.
        RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
        return this;
      }

      public virtual Communication_2_7 SetRfDeviceNameString(UInt32 vectorID, double rfDeviceNameString)
      {
        RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfDeviceNameString);
        return this;
      }

      /// <summary>
      /// Raw counterpart of the vector write: the UInt32 values go to WriteRawVector with no
      /// NumberParameter, so no format conversion is requested for them.
      /// </summary>
      public virtual Communication_2_7 SetRawRfDeviceNameString(IEnumerable<UInt32> rfDeviceNameString)
      {
        RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
        return this;
      }

      /// <summary>
      /// Writes one raw element. It takes the same vectorID-then-22 order as the typed element
      /// write.
      /// </summary>
      public virtual Communication_2_7 SetRawRfDeviceNameString(UInt32 vectorID, UInt32 rfDeviceNameString)
      {
        RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
        return this;
      }

      /// <summary>
      /// HiIdOverride is a 24-sized ClientInput scalar at index 8. ClientOutputStatus index 8 is a
      /// different entry, WirelessMiTrimSuccess.
      /// </summary>
      public virtual Communication_2_7 GetRfHiIdOverride()
      {
        RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Encodes the double with ufix&lt;24,0&gt;, keeping the format size equal to the 24 used by
      /// the read and the raw write.
      /// </summary>
      public virtual Communication_2_7 SetRfHiIdOverride(double rfHiIdOverride)
      {
        RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfHiIdOverride);
        return this;
      }

      /// <summary>
      /// Passes the UInt32 straight through; no ufix format is attached to this request.
      /// </summary>
      public virtual Communication_2_7 SetRawRfHiIdOverride(UInt32 rfHiIdOverride)
      {
        RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
        return this;
      }

      /// <summary>
      /// The address is split into two 24-sized ClientOutputStatus reads, at index 2 for High and
      /// index 3 for Low, so both requests must be queued to obtain both halves.
      /// </summary>
      public virtual Communication_2_7 GetRfMacAddressHigh()
      {
        RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_2_7 GetRfMacAddressLow()
      {
        RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// The manufacturer vector uses size 8 with 18, and format ufix&lt;8,0&gt;, unlike the 16 and
      /// 22 of the device-name vector. Copying calls between these vectors means changing all three
      /// numbers.
      /// </summary>
      public virtual Communication_2_7 GetRfManufacturerString()
      {
        RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_2_7 GetRfManufacturerString(UInt32 vectorID)
      {
        RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_2_7 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
      {
        RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfManufacturerString);
        return this;
      }

      public virtual Communication_2_7 SetRfManufacturerString(UInt32 vectorID, double rfManufacturerString)
      {
        RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), rfManufacturerString);
        return this;
      }

      public virtual Communication_2_7 SetRawRfManufacturerString(IEnumerable<UInt32> rfManufacturerString)
      {
        RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
        return this;
      }

      public virtual Communication_2_7 SetRawRfManufacturerString(UInt32 vectorID, UInt32 rfManufacturerString)
      {
        RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
        return this;
      }

      /// <summary>
      /// The model-number vector sits at ClientInput index 18 with size 16 and element value 20.
      /// These three numbers recur across its read and write methods.
      /// </summary>
      public virtual Communication_2_7 GetRfModelNumberString()
      {
        RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_2_7 GetRfModelNumberString(UInt32 vectorID)
      {
        RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
        return this;
      }

      public virtual Communication_2_7 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
      {
        RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfModelNumberString);
        return this;
      }

      public virtual Communication_2_7 SetRfModelNumberString(UInt32 vectorID, double rfModelNumberString)
      {
        RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), rfModelNumberString);
        return this;
      }

      public virtual Communication_2_7 SetRawRfModelNumberString(IEnumerable<UInt32> rfModelNumberString)
      {
        RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
        return this;
      }

      public virtual Communication_2_7 SetRawRfModelNumberString(UInt32 vectorID, UInt32 rfModelNumberString)
      {
        RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
        return this;
      }

      /// <summary>
      /// Reads a 3-sized ClientOutputStatus entry at index 4. ClientInput index 4 is the unrelated
      /// VcBinauralSynchronization.
      /// </summary>
      public virtual Communication_2_7 GetRfOperatingMode()
      {
        RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// PartnerId uses ClientInput index 7. ClientOutputStatus index 7 is RfProductionTestStatus,
      /// so the type argument alone tells them apart.
      /// </summary>
      public virtual Communication_2_7 GetRfPartnerId()
      {
        RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Encodes the double with ufix&lt;24,0&gt;, matching the 24 size used by the read and raw
      /// write.
      /// </summary>
      public virtual Communication_2_7 SetRfPartnerId(double rfPartnerId)
      {
        RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), rfPartnerId);
        return this;
      }

      public virtual Communication_2_7 SetRawRfPartnerId(UInt32 rfPartnerId)
      {
        RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
        return this;
      }

      /// <summary>
      /// This read has the largest size in the class, 32. The other scalars here range from 1 to
      /// 24.
      /// </summary>
      public virtual Communication_2_7 GetRfProductionTestOutput()
      {
        RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_2_7 GetRfProductionTestStatus()
      {
        RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// ProductInput entries are addressed separately from ClientInput ones. Index 13 with size 2
      /// is only paired with the ProductInput type here.
      /// </summary>
      public virtual Communication_2_7 GetSyncPulseTreshold()
      {
        RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Step-typed setters pass the step value straight to WriteScalar with no NumberParameter,
      /// and there is no Raw variant for them.
      /// </summary>
      public virtual Communication_2_7 SetSyncPulseTreshold(SyncPulseTresholdStep_2_7 syncPulseTreshold)
      {
        RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
        return this;
      }

      public virtual Communication_2_7 GetTcoilMuteE2eLightEnable()
      {
        RequestBuilder.ReadScalar(38, 20, 1, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// The setter takes OnOffStep for this ProductInput index 20 flag.
      /// </summary>
      public virtual Communication_2_7 SetTcoilMuteE2eLightEnable(OnOffStep tcoilMuteE2eLightEnable)
      {
        RequestBuilder.WriteScalar(38, 20, 1, FapiParameterType.ProductInput, tcoilMuteE2eLightEnable);
        return this;
      }

      public virtual Communication_2_7 GetTinnitusVcBinauralSynchronization()
      {
        RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// This flag and VcBinauralSynchronization take OnOffLowercaseStep, while WirelessEnable and
      /// others take OnOffStep. Each setter must keep the step type it is declared with.
      /// </summary>
      public virtual Communication_2_7 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
      {
        RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
        return this;
      }

      public virtual Communication_2_7 GetVcBinauralSynchronization()
      {
        RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes ClientInput index 4, size 1, with the lowercase on/off step.
      /// </summary>
      public virtual Communication_2_7 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
      {
        RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
        return this;
      }

      public virtual Communication_2_7 GetWirelessEnable()
      {
        RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes ClientInput index 0. Reading index 0 under ClientOutputStatus instead returns
      /// WirelessMiSyncState.
      /// </summary>
      public virtual Communication_2_7 SetWirelessEnable(OnOffStep wirelessEnable)
      {
        RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
        return this;
      }

      public virtual Communication_2_7 GetWirelessMiSyncState()
      {
        RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
        return this;
      }

      /// <summary>
      /// Shares index 8 with RfHiIdOverride but is read as a 1-sized ClientOutputStatus value.
      /// </summary>
      public virtual Communication_2_7 GetWirelessMiTrimSuccess()
      {
        RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
        return this;
      }

      public virtual Communication_2_7 GetWirelessProgrammingMiEnable()
      {
        RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Writes ProductInput index 1. ClientInput and ClientOutputStatus index 1 are not used by
      /// this class.
      /// </summary>
      public virtual Communication_2_7 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
      {
        RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
        return this;
      }

      public virtual Communication_2_7 GetWlsAudioTransmissionScheme()
      {
        RequestBuilder.ReadScalar(38, 11, 1, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// Writes a 1-sized ProductInput entry at index 11 using its own versioned step type.
      /// </summary>
      public virtual Communication_2_7 SetWlsAudioTransmissionScheme(WlsAudioTransmissionSchemeStep_2_7 wlsAudioTransmissionScheme)
      {
        RequestBuilder.WriteScalar(38, 11, 1, FapiParameterType.ProductInput, wlsAudioTransmissionScheme);
        return this;
      }

      public virtual Communication_2_7 GetWlsBinauralSyncAvailable()
      {
        RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
        return this;
      }

      /// <summary>
      /// YesNoStep is used here rather than an on/off step.
      /// </summary>
      public virtual Communication_2_7 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
      {
        RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
        return this;
      }

      public virtual Communication_2_7 GetWlsBinauralSyncEnable()
      {
        RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes ClientInput index 17, which differs from the ProductInput index 3 used by
      /// WlsBinauralSyncAvailable.
      /// </summary>
      public virtual Communication_2_7 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
      {
        RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
        return this;
      }

      public virtual Communication_2_7 GetWlsMasterSlaveConfigOverride()
      {
        RequestBuilder.ReadScalar(38, 21, 2, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes a 2-sized ClientInput entry at index 21 from the matching versioned step type.
      /// </summary>
      public virtual Communication_2_7 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_2_7 wlsMasterSlaveConfigOverride)
      {
        RequestBuilder.WriteScalar(38, 21, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
        return this;
      }

      public virtual Communication_2_7 GetWlsTestMode()
      {
        RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes ClientInput index 6, size 2. ClientOutputStatus index 6 is the 32-sized production
      /// test output.
      /// </summary>
      public virtual Communication_2_7 SetWlsTestMode(WlsTestModeStep_2_7 wlsTestMode)
      {
        RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
        return this;
      }

      /// <summary>
      /// Commands are addressed by 38 and a command number, here 0, rather than by parameter type
      /// and size.
      /// </summary>
      public virtual Communication_2_7 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_7 keepAliveSendInterval)
      {
        // The step's ID is cast to UInt32 and wrapped in a single BinaryArgument with size 4.
        RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((UInt32)keepAliveSendInterval.ID, 4) }));
        return this;
      }

      public virtual Communication_2_7 SendRfOperationModeCommand(CommandInput_RfOpModeStep_2_7 rfOpMode)
      {
        // Command 1 sends the operation-mode step ID as one BinaryArgument of size 1.
        RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((UInt32)rfOpMode.ID, 1) }));
        return this;
      }

      public virtual Communication_2_7 SendRfClearBondingTableCommand()
      {
        // Commands 2, 3 and 4 take no arguments, but an empty BinaryArgument array is still
        // wrapped in FapiCommandParameters rather than passing nothing.
        RequestBuilder.SendCommand(38, 2, new FapiCommandParameters(new BinaryArgument[0]));
        return this;
      }

      public virtual Communication_2_7 SendRfRebootCommand()
      {
        // Command 3 is queued like any other request; this method does nothing more after adding
        // it to the builder.
        RequestBuilder.SendCommand(38, 3, new FapiCommandParameters(new BinaryArgument[0]));
        return this;
      }

      public virtual Communication_2_7 SendRfClearBondingTableEepromSectionCommand()
      {
        // Command 4 uses the same empty-argument form as command 2, differing only in command
        // number.
        RequestBuilder.SendCommand(38, 4, new FapiCommandParameters(new BinaryArgument[0]));
        return this;
      }

      #endregion
    }
  }
}
