/*
 * Immutable entry that pairs one readout key with its left-side and right-side string values, all
 * set once through the constructor.
 */
namespace DRALADEX.Core.ReadOutDataLogging.Models
{
    public class ReadoutItem
    {
        public string Key { get; }
        public string Left { get; }
        public string Right { get; }
        
        public ReadoutItem(string key,string left, string right)
        {
            Key = key;
            Left = left;
            Right = right;
        }
    }
}
