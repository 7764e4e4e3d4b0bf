/*
 * Carries four unsigned values that the FAPI read command fills in: type high and low, company
 * code and receiver size.
 */
namespace DRALADEX.DigitalAssistant.BusinessLayer.DataStructures
{
    public class HearingInstrumentTypeIdentifierDto
    {
        public uint IdentifiedHiTypeHigh { get; set; }
        public uint IdentifiedHiTypeLow { get; set; }
        public uint IdentifiedCompanyCode { get; set; }
        public uint ConfiguredReceiverSize { get; set; }
    }
}
