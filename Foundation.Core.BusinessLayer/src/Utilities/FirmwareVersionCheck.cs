using System.Linq;

namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Every decision the callers make (the "5" firmware against later ones) rests on the major
    /// version: the leading digits of the revision, e.g. "5" for "5.0" or "V6.2.1".
    /// </summary>
    public class FirmwareVersionCheck : IFirmwareVersionCheck
    {
        public string GetFirmwareVersion(FirmwareVersionType firmwareVersionType, string firmwareRevision)
        {
            if (string.IsNullOrWhiteSpace(firmwareRevision))
            {
                return null;
            }

            var digits = new string(firmwareRevision.SkipWhile(c => !char.IsDigit(c)).TakeWhile(char.IsDigit).ToArray());
            return digits.Length == 0 ? null : digits.TrimStart('0').PadLeft(1, '0');
        }
    }
}
