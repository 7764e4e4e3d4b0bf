/*
 * Equalizer values for one program slot: four band integers and a Valid flag, with no range
 * checks.
 */
namespace DRALADEX.Core.Models.Chat
{
    public class EqualizerSettings
    {
        public int ProgramSlot { get; set; }
        public int Band1 { get; set; }
        public int Band2 { get; set; }
        public int Band3 { get; set; }
        public int Band4 { get; set; }
        public bool Valid { get; set; }
    }
}
