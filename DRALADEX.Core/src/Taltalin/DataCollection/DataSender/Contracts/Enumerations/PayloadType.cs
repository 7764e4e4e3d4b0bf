/*
 * Lists the formats a telemetry metadata record's PayloadType can declare.
 */
namespace Taltalin.DataCollection.DataSender.Contracts.Enumerations
{
    public enum PayloadType {
		String,

		JSON,

		XML,

		BIN
	};
}
