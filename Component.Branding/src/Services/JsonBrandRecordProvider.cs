using System;
using System.IO;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Models;
using Newtonsoft.Json;

namespace Component.Branding.Services
{
    /// <summary>
    /// Reads the brand record from the JSON the app ships (a file or an embedded resource stream).
    /// </summary>
    public class JsonBrandRecordProvider : IBrandRecordProvider
    {
        private readonly Func<Stream> _openRecord;

        public JsonBrandRecordProvider(Func<Stream> openRecord)
        {
            _openRecord = openRecord;
        }

        public async Task<BrandRecord> GetBrandRecord()
        {
            using var reader = new StreamReader(_openRecord());
            string json = await reader.ReadToEndAsync();
            return JsonConvert.DeserializeObject<BrandRecord>(json)
                   ?? throw new InvalidDataException("The brand record is empty.");
        }
    }
}
