/*
 * Describes the hearing product on each ear: manufacturer, model, company code, platform type and
 * feature flags. HearingProduct holds one ear's values, HearingProductData pairs a left and a
 * right one, and HearingProductDataRaw is the flat SQLite row with the same fields plus an ear
 * side and an auto-increment id, so each ear can be stored as its own row.
 */
namespace DRALADEX.Core.Models;

public class HearingProduct
{
    public string Manufacturer { get; set; }

    public string Model { get; set; }

    public bool RemoteFittingEnabled { get; set; }

    public bool IntelliZoomEnabled { get; set; }

    public bool IntelliSideEnabled { get; set; }

    public bool BluetoothEnabled { get; set; }

    public string CompanyCode { get; set; }

    public bool ProgramSwitchEnabled { get; set; }

    public bool SoundBalanceEnabled { get; set; }

    public string PlatformType { get; set; }
}

public class HearingProductData
{
    public HearingProduct LeftHearingProduct { get; set; }
    public HearingProduct RightHearingProduct { get; set; }
}

public class HearingProductDataRaw
{
    [SQLite.PrimaryKey, SQLite.AutoIncrement]
    public int Id { get; set; }
    /// <summary>
    /// Marks which ear the row describes; nothing here stops two rows from sharing a side.
    /// </summary>
    public EnumTypes.EarSide earSide { get; set; }
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public bool RemoteFittingEnabled { get; set; }
    public bool IntelliZoomEnabled { get; set; }
    public bool IntelliSideEnabled { get; set; }
    public bool BluetoothEnabled { get; set; }
    public string CompanyCode { get; set; }
    public bool ProgramSwitchEnabled { get; set; }
    public bool SoundBalanceEnabled { get; set; }
    public string PlatformType { get; set; }
}
