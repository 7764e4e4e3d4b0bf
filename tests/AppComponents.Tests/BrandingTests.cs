/*
 * Checks that BrandingService answers feature toggles, meta data, colours and brand info from one
 * JSON brand record, which JsonBrandRecordProvider reads from an in-memory stream. Each test
 * builds a fresh service over the same record text, so the tests share no state.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Services;
using Xunit;

namespace AppComponents.Tests;

// Feature toggles, meta data and colours come from the brand record.
public class BrandingTests
{
    private const string Record = @"{
        ""BrandInfo"": { ""AppRecord"": 1, ""BrandIdentifier"": 2, ""DisplayId"": 5, ""BrandDisplayName"": ""Test brand"" },
        ""ToggleFeatures"": { ""Telecare"": ""Enabled"", ""QRCode"": ""Disabled"" },
        ""MetaData"": { ""AppStartCountThreshold"": 7 },
        ""Colors"": { ""Primary"": ""#102030"" }
    }";

    /// <summary>
    /// The provider is given a factory rather than a stream, and each call of that factory returns
    /// a new stream over the UTF-8 bytes of Record.
    /// </summary>
    private static BrandingService Service() =>
        new BrandingService(new JsonBrandRecordProvider(() => new MemoryStream(Encoding.UTF8.GetBytes(Record))));

    [Fact]
    public async Task FeatureToggleReadsFromTheBrandRecord()
    {
        var service = Service();

        Assert.Equal(FeatureStatus.Enabled, await service.GetFeatureStatus(ToggleFeatureConstantKeys.Telecare));
        Assert.Equal(FeatureStatus.Disabled, await service.GetFeatureStatus(ToggleFeatureConstantKeys.QRCode));
        // SendLogs has no entry under ToggleFeatures, so this expects a toggle that the record
        // doesn't list to read as Disabled.
        Assert.Equal(FeatureStatus.Disabled, await service.GetFeatureStatus(ToggleFeatureConstantKeys.SendLogs));
    }

    [Fact]
    public async Task MetaDataAndColoursComeFromTheRecordAndMissingMetaDataIsReported()
    {
        var service = Service();

        var (exists, threshold) = await service.GetMetaDataIfExists<int>(MetaDataConstantKeys.AppStartCountThreshold);
        // FaqUrl is absent from MetaData, and the test expects the first item of the pair to be
        // false for it.
        var (urlExists, _) = await service.GetMetaDataIfExists<string>(MetaDataConstantKeys.FaqUrl);

        Assert.True(exists);
        Assert.Equal(7, threshold);
        Assert.False(urlExists);
        // In "#102030" the last byte pair is 0x30, so B is expected to be 0x30 (R 0x10, G 0x20).
        Assert.Equal(0x30, (await service.GetColor("Primary")).B);
        Assert.Equal("Test brand", (await service.GetBrandInfo()).BrandDisplayName);
    }
}
