/*
 * Wraps each tinnitus channel's gain in an object that raises change notifications, and converts
 * between a TinnitusChannelGain's ChannelGainValues and a list of these objects. ConvertToModels
 * yields one model per channel entry, edits to ChannelValue notify listeners, and
 * ConvertFromModels gathers the current values into a new TinnitusChannelGain.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;

namespace BluetoothLe.Fapi.Ui.Tinnitus
{
    public class TinnitusChannelGainModel : INotifyPropertyChanged
    {
        private int _channelValue;

        public TinnitusChannelGain.TinnitusChannel Channel { get; }
        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged; the caller-name
        /// attribute supplies "ChannelValue".
        /// </summary>
        public int ChannelValue { get => _channelValue; set { _channelValue = value; OnPropertyChanged();}}

        public TinnitusChannelGainModel(TinnitusChannelGain.TinnitusChannel channel)
        {
            Channel = channel;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public static class TinnitusChannelGainModelExtensions
    {

        public static TinnitusChannelGain ConvertFromModels(this IEnumerable<TinnitusChannelGainModel> tinnitusChannelGainModels)
        {
            // Each call builds a fresh object, and a channel appearing twice among the models
            // reaches Add twice.
            var tinnitusChannelGain = new TinnitusChannelGain();
            foreach (var model in tinnitusChannelGainModels)
            {
                tinnitusChannelGain.ChannelGainValues.Add(model.Channel, model.ChannelValue);
            }
            return tinnitusChannelGain;
        }

        public static IEnumerable<TinnitusChannelGainModel> ConvertToModels(this TinnitusChannelGain tinnitusChannelGain)
        {
            var models = new List<TinnitusChannelGainModel>();
            foreach (var tuple in tinnitusChannelGain.ChannelGainValues)
            {
                // The initializer runs after construction, so its notification fires before anyone
                // can subscribe.
                var model = new TinnitusChannelGainModel(tuple.Key) {ChannelValue = tuple.Value};
                models.Add(model);
            }
            return models;
        }
    }
}
