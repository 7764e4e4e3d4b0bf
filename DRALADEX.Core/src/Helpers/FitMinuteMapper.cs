/*
 * Turns fit-packet readout events into per-minute FitMinute records. Map walks each packet and
 * each minute package in it, numbering minutes from 1 within a packet. It stamps each minute with
 * a UTC time that CalculateTimeStamp works back from the readout start, using inputs carried in
 * TimeStampCalculation. MapFitMinute builds only one record, from the last minute of the first
 * packet, stamped with the readout start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.FitPacketReadout.Events;
using DRALADEX.Core.Models.FitPacketTracking;

namespace DRALADEX.Core.Helpers
{
    public static class FitMinuteMapper
    {
        private const int MinutesPerPacket = 15;

        public static List<FitMinute> Map(this FitPacketEventArgs eventArgs)
        {
            var fitMinutes = new List<FitMinute>();
            
            // An event without packets gives an empty list, so First() below always finds a
            // packet.
            if (!eventArgs.FitPackets.Any()) return fitMinutes;

            // Taken from the first packet only and applied to the minutes of all packets.
            var latestFitMinute = eventArgs.FitPackets.First().DataLoggingLatestFitMinute;
            uint packetIndex = 0;
            foreach (var fitPacket in eventArgs.FitPackets)
            {
                // Restarts at 1 for each packet. MinuteOffset is 14 for the first minute and 0 for
                // the fifteenth, so later minutes get later stamps.
                uint minuteIndex = 1;
                foreach (var fitMinuteData in fitPacket.FitPackages)
                {
                    // Example for packet index 1, first minute, readout at 16:00, latest fit
                    // minute 80: 16:00 - 15 - 14 - 80 = 14:11, which is fifteen minutes before the
                    // same minute of packet 0.
                    var timeStampCalculation = new TimeStampCalculation
                    {
                        ReadoutTimeStampUtc = eventArgs.ReadoutStartUtc,
                        PacketOffset = packetIndex,
                        MinuteOffset = (MinutesPerPacket) - minuteIndex,
                        LatestFitMinuteOffset = latestFitMinute,
                    };
                    var fitMinute = new FitMinute
                    {
                        Otc = eventArgs.OperationTimeCounter ?? 0,
                        FitPacketId = fitPacket.FitPacketID,
                        MinuteNumber = minuteIndex++,
                        PacketNumber = fitPacket.PacketNumber,
                        ReadoutSide = eventArgs.ReadoutSide,
                        Classes = fitMinuteData.Classes,
                        Levels = fitMinuteData.Levels,
                        MobilityClass = fitMinuteData.MobilityClass,
                        OwnVoice = fitMinuteData.OwnVoice,
                        StepCounter = fitMinuteData.StepCounter,
                        WindActivity = fitMinuteData.WindActivity,
                        TimeStampUtc = CalculateTimeStamp(timeStampCalculation)
                    };
                    fitMinutes.Add(fitMinute);
                }

                packetIndex++;
            }

            return fitMinutes;
        }

        public static FitMinute MapFitMinute(this FitPacketEventArgs eventArgs)
        {
            // First() throws on an event without packets, and the index below fails when that
            // packet has no minutes, so at least one minute is required.
            var firstFitPacket = eventArgs.FitPackets.First();
            var fitMinutesList = firstFitPacket.FitPackages.ToList();
            // The minute number and time stamp come from the packet's latest fit minute and the
            // readout start, not from the chosen minute.
            var lastFitMinute = fitMinutesList[fitMinutesList.Count - 1];

            return new FitMinute
            {
                Otc = eventArgs.OperationTimeCounter ?? 0,
                FitPacketId = firstFitPacket.FitPacketID,
                MinuteNumber = firstFitPacket.DataLoggingLatestFitMinute,
                PacketNumber = firstFitPacket.PacketNumber,
                ReadoutSide = eventArgs.ReadoutSide,
                Classes = lastFitMinute.Classes,
                Levels = lastFitMinute.Levels,
                MobilityClass = lastFitMinute.MobilityClass,
                OwnVoice = lastFitMinute.OwnVoice,
                StepCounter = lastFitMinute.StepCounter,
                WindActivity = lastFitMinute.WindActivity,
                TimeStampUtc = eventArgs.ReadoutStartUtc
            };
        }

        /// <summary>
        /// Exemplary calculation: 
        /// ReadoutStart = 16:00
        /// LatestFitMinute = 80
        /// pkt = 0
        /// First(!) minute of the packet 0
        /// 16:00 - 0 * 15 - (15 - 1) - 80 = 14:26
        /// Second minute
        /// 16:00 - 0 * 15 - (15 - 2) - 80 = 14:27
        /// </summary>
        private static DateTime CalculateTimeStamp(TimeStampCalculation timeStampCalculation)
        {
            var timestamp = timeStampCalculation.ReadoutTimeStampUtc;
            timestamp = timestamp.AddMinutes(-MinutesPerPacket * timeStampCalculation.PacketOffset);
            timestamp = timestamp.AddMinutes(-timeStampCalculation.MinuteOffset);
            timestamp = timestamp.AddMinutes(-timeStampCalculation.LatestFitMinuteOffset);
            return timestamp;
        }

        private class TimeStampCalculation
        {
            public DateTime ReadoutTimeStampUtc { get; set; }

            public uint PacketOffset { get; set; }

            public uint MinuteOffset { get; set; }

            public uint LatestFitMinuteOffset { get; set; }
        }
    }
}
