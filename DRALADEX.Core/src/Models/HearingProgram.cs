/*
 * Describes one hearing program's slot, listening situation, custom name and which controls it
 * offers, plus DeviceSettings carrying the device-wide Bluetooth communication flag.
 */
namespace DRALADEX.Core.Models;

public class HearingProgram
{
    public int ProgramSlot { get; set; }

    public int ListeningSituationId { get; set; }

    public bool IsVolumeControlAvailable { get; set; }

    public bool IsSoundBalanceControlAvailable { get; set; }

    public int SoundBalanceShapeFactor { get; set; }

    public bool IsTinnitusMaskerVolumeControlAvailable { get; set; }

    public bool IsSelectable { get; set; }

    public string ListeningSituationCustomName { get; set; }
}

public class DeviceSettings
{
    public bool IsBluetoothCommunicationEnabled { get; set; }
}
