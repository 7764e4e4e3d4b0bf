// Stand-in for small helpers of the VALMEBEX.IceLink SDK: MathAssistant, ParseAssistant, SoundUtility, ManagedStopwatch, ManagedThread, Platform, Error/ErrorCode, JsonSerializer, License.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace VALMEBEX.IceLink
{
    public static class MathAssistant
    {
        public static int Min(int a, int b) { return Math.Min(a, b); }
        public static double Abs(double value) { return Math.Abs(value); }
    }

    public static class ParseAssistant
    {
        public static bool TryParseIntegerValue(string s, out int value)
        {
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }
    }

    public static class SoundUtility
    {
        /// <summary>
        /// Milliseconds of 16-bit PCM held in <paramref name="length"/> bytes.
        /// </summary>
        public static int CalculateDuration(int length, AudioConfig config)
        {
            return length * 1000 / (config.ClockRate * config.ChannelCount * 2);
        }

        public static int CalculateDataLength(double duration, AudioConfig config)
        {
            return (int)(config.ClockRate * duration / 1000) * config.ChannelCount * 2;
        }
    }

    public class ManagedStopwatch
    {
        private readonly Stopwatch _stopwatch = new Stopwatch();

        public void Start() { _stopwatch.Start(); }
        public long ElapsedTicks { get { return _stopwatch.Elapsed.Ticks; } }
    }

    public static class ManagedThread
    {
        public static void Dispatch(Action0 callback)
        {
            Task.Run(() => callback());
        }
    }

    public enum SourceLanguage
    {
        CSharp,
        Java,
        ObjectiveC,
        TypeScript
    }

    public enum Architecture
    {
        Unknown,
        X86,
        X64,
        Arm,
        Arm64
    }

    public class Platform
    {
        public static Platform Instance { get; } = new Platform();

        public SourceLanguage SourceLanguage { get { return SourceLanguage.CSharp; } }

        public Architecture Architecture
        {
            get
            {
                switch (RuntimeInformation.ProcessArchitecture)
                {
                    case System.Runtime.InteropServices.Architecture.X86: return Architecture.X86;
                    case System.Runtime.InteropServices.Architecture.X64: return Architecture.X64;
                    case System.Runtime.InteropServices.Architecture.Arm: return Architecture.Arm;
                    case System.Runtime.InteropServices.Architecture.Arm64: return Architecture.Arm64;
                    default: return Architecture.Unknown;
                }
            }
        }
    }

    public enum ErrorCode
    {
        Unknown,
        MediaFormatBadProfileLevelId
    }

    public class Error
    {
        public Error(ErrorCode code, Exception exception)
        {
            Code = code;
            Exception = exception;
        }

        public ErrorCode Code { get; private set; }
        public Exception Exception { get; private set; }
    }

    public static class JsonSerializer
    {
        public static string SerializeString(string value)
        {
            return value == null ? "null" : Newtonsoft.Json.JsonConvert.ToString(value);
        }

        public static string DeserializeString(string json)
        {
            return json == null || json == "null" ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<string>(json);
        }
    }

    /// <summary>
    /// The SDK licence. The stand-in cannot verify a key's signature, so no key counts as valid.
    /// </summary>
    public class License
    {
        private static License _current = new License(null);

        private License(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public bool IsValid
        {
            get { return false; }
        }

        public static License Current { get { return _current; } }

        public static void SetKey(string key)
        {
            _current = new License(key == null ? null : key.Trim());
        }
    }
}
