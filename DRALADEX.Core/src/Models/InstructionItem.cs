/*
 * Simple key and value pair for one instruction entry.
 */
namespace DRALADEX.Core.Models;

public class InstructionItem
{
    public string Key { get; set; }

    public string Value { get; set; }
}
