/*
 * Holds a display name and an image URL for the caller.
 */
namespace VideoCall.Core.Models
{
    public class ZentanixDetails
    {
        public string Name { get; set; }

        public string ImageUrl { get; set; }
    }
}
