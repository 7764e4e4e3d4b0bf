/*
 * Chat reply holding the message text and its creation time.
 */
using System;
namespace DRALADEX.Core.Models
{

    public class ChatResponse
    {
        public string Message { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
