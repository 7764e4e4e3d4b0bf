/*
 * Turns fetched fit packets into FitbitPackage rows and saves them with a single repository call.
 * Each package gets two estimated timestamp bounds. These come from the packet's fetch times, its
 * latest fit minute, its position in the list, and an average gap between packets taken from the
 * first packet. Any exception while building or saving makes SaveFitPackets return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Contracts;
using Component.Contracts.Models;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Component.DeviceInteraction.Models;

namespace Component.DeviceInteraction.Services
{
    public class FitbitPacketPersistence : IFitbitPacketPersistence
    {
        private readonly IFitbitPackageRepository _fitbitPackageRepository;
      
        public FitbitPacketPersistence(IFitbitPackageRepository fitbitPackageRepository)
        {
            _fitbitPackageRepository = fitbitPackageRepository; 
        }

        public bool SaveFitPackets(IEnumerable<FitbitPacketPersistenceDto> fitbitPacketPersistenceDtos)
        {
            var fitbitPackets = fitbitPacketPersistenceDtos.ToList();
            var fitbitPackages = new List<FitbitPackage>();
            var isSaved = true;
            
            // Number of packets already processed; each step shifts both timestamp bounds by 15
            // minutes.
            var currentTimerIndex = 0;
            var averageTimeGapBetweenPackages = GetAverageTimeGap(fitbitPackets);
            // PackageNumber-1 packets not yet processed; it drops as they are handled and scales
            // the upper bound.
            var readFitbitPacketsCount = fitbitPackets.Count(p => p.PackageNumber == 1);
            var processedFitbitPacketsCount = 0;

            try
            {
                foreach (var fitbitPacket in fitbitPackets)
                {
                    var fitPacketPackages = fitbitPacket.FitPacket.FitPackages.ToList();

                    // Fetch time minus the latest fit minute minus 15 minutes per earlier packet;
                    // with LatestFitMinute 5 at index 2 this is 35 minutes before FetchTime.
                    var fitPacketTimeGapMin = fitbitPacket.FetchTime
                        .Subtract(TimeSpan.FromMinutes(fitbitPacket.LatestFitMinute))
                        .Subtract(TimeSpan.FromMinutes(currentTimerIndex * 15));

                    // Pulled back further by the average gap times one less than the
                    // PackageNumber-1 packets already processed, floored at zero; with 3 processed
                    // and a 30-minute gap that is 60 more minutes.
                    var fitPacketTimeStampMin = fitPacketTimeGapMin.Subtract(TimeSpan.FromMinutes((averageTimeGapBetweenPackages.TotalMinutes) * Math.Max(processedFitbitPacketsCount - 1, 0)));

                    // Previous fetch time minus the latest fit minute, plus 15 minutes per packet
                    // still after this one; with 4 packets at index 1 that adds 30 minutes.
                    var fitPacketTimeGapMax = fitbitPacket.PreviousFetchTime
                        .Subtract(TimeSpan.FromMinutes(fitbitPacket.LatestFitMinute))
                        .AddMinutes((fitbitPackets.Count() - currentTimerIndex - 1) * 15);
 
                    // Adds the average gap once for each remaining PackageNumber-1 packet,
                    // counting this one if it has number 1.
                    var fitPacketTimeStampMax = fitPacketTimeGapMax.AddMinutes((averageTimeGapBetweenPackages.TotalMinutes) * readFitbitPacketsCount);
                    
                    for (int i = 0; i < fitPacketPackages.Count; i++)
                    {
                        var fitbitPackage = CreateFitbitPackage(fitPacketPackages[i], order: i + 1, fitbitPacketPersistenceDto: fitbitPacket, fitPacketTimeStampMax, fitPacketTimeStampMin, fitPacketPackages.Count);
                        fitbitPackages.Add(fitbitPackage);
                    }
                    currentTimerIndex++;

                    if (fitbitPacket.PackageNumber == 1)
                    {
                        readFitbitPacketsCount--;
                        processedFitbitPacketsCount++;
                    }
                }

                // Packages are collected first and passed to the repository once, so an exception
                // while building them passes nothing to it.
                _fitbitPackageRepository.SaveAll(fitbitPackages);
            }
            catch
            {
                isSaved = false;
            }

            return isSaved;
        }

        public static TimeSpan GetAverageTimeGap(IEnumerable<FitbitPacketPersistenceDto> fitbitPacketPersistenceDtos)
        {
            var packageDtos = fitbitPacketPersistenceDtos.ToList();
            // Only entries with PackageNumber 1 count toward the divisor; if there are none, the
            // gap is zero.
            var packageCount = packageDtos.Count(p => p.PackageNumber == 1);
            if (packageCount == 0) return TimeSpan.Zero;

            // Only the first entry's times are used, whatever the other entries hold.
            var curFetchPacket = packageDtos.FirstOrDefault();
            if (curFetchPacket == null) return TimeSpan.Zero;
            
            var fetchTimeDifference = (curFetchPacket.FetchTime - curFetchPacket.PreviousFetchTime).TotalMinutes; 
            var operationTimeDifference = (curFetchPacket.OperationTime - curFetchPacket.PreviousOperationTime) * 15;

            // Example: 120 minutes between fetches, operation counters 4 apart (4 * 15 = 60), and
            // two number-1 packets give (120 - 60) / 2 = 30 minutes, rounded to whole minutes.
            var averageMinutesBetweenPackets = Math.Round((fetchTimeDifference - operationTimeDifference) / packageCount, 0);

            return TimeSpan.FromMinutes(averageMinutesBetweenPackets);
        }

        private static FitbitPackage CreateFitbitPackage(FitPacketPackageDto fitPaketPackage, int order, FitbitPacketPersistenceDto fitbitPacketPersistenceDto, DateTime fitPacketTimeStampMin, DateTime fitPacketTimeStampMax, int totalPackages)
        {
            // The two date parameters are spread one minute per package: order 1 of 3 gets +0 on
            // the first and -2 on the second, and order 3 gets +2 and -0.
            var fitbitPackage = new FitbitPackage
            {
                Guid = System.Guid.NewGuid().ToString(),
                PacketGuid = fitbitPacketPersistenceDto.Guid,
                Order = order,
                OwnVoiceRaw = (int)fitPaketPackage.OwnVoice,
                Class1Raw = (int)fitPaketPackage.Class1,
                Class2Raw = (int)fitPaketPackage.Class2,
                Class3Raw = (int)fitPaketPackage.Class3,
                Class4Raw = (int)fitPaketPackage.Class4,
                Class5Raw = (int)fitPaketPackage.Class5,
                Class6Raw = (int)fitPaketPackage.Class6,
                LevelMax = fitPaketPackage.LevelMax,
                LevelMean = fitPaketPackage.LevelMean,
                WindActivity = fitPaketPackage.WindActivity,
                Classes = fitPaketPackage.Classes,
                MobilityClass = fitPaketPackage.MobilityClass,
                Hp = fitPaketPackage.Hp,
                Levels = fitPaketPackage.Levels,
                PackageNumber = (int)fitbitPacketPersistenceDto.FitPacket.PackageNumber,
                FetchTime = fitbitPacketPersistenceDto.FetchTime,
                OperationTimeCounter = fitbitPacketPersistenceDto.OperationTime,
                LatestFitMinute = (int)fitbitPacketPersistenceDto.LatestFitMinute,
                EstimatedTimestampMin = fitPacketTimeStampMin + TimeSpan.FromMinutes(order - 1),
                EstimatedTimestampMax = fitPacketTimeStampMax - TimeSpan.FromMinutes(totalPackages - order)
                };
            return fitbitPackage;
        }
    }
}
