/*
 * Creates the payload reader and writer. Each call builds a new instance around the given logger
 * and adapter, and the methods are virtual so a subclass can return substitute handlers.
 */
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Adapter;


namespace DRALADEX.DigitalAssistant.Wrapper.PayloadProcessing
{
    public class PayloadDataHandlerFactory
    {
        public virtual HiPayloadDataReader CreateHiPayloadDataReader(ILogAdapter logger, IHearingSystemAdapter hearingSystemAdapter)
        {
            return new HiPayloadDataReader(logger, hearingSystemAdapter);
        }

        public virtual HiPayloadDataWriter CreateHiPayloadDataWriter(ILogAdapter logger, IHearingSystemAdapter hearingSystemAdapter)
        {
            return new HiPayloadDataWriter(logger, hearingSystemAdapter);
        }
    }
}
