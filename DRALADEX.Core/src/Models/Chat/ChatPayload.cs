/*
 * Chat payload naming a setting by uuid string and a program slot.
 */
namespace DRALADEX.Core.Models.Chat
{
    public class ChatPayload
    {        
        public string Setting_uuid { get; set; }
        
        public int ProgramSlot { get; set; }
    }
}
