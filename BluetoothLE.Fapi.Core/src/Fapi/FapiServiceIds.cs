/*
 * Gives each FAPI service a fixed integer id as a public int constant, so a service id can be
 * compared against named values or used as a switch label. The ids run consecutively from 0x0000
 * to 0x002E, except that 0x0011 has no constant here.
 */
namespace BluetoothLE.Fapi.Core.Fapi
{
    /// <summary>
    /// Holds only constants, so members are read through the type name; for example,
    /// FapiServiceIds.Compression yields 6.
    /// </summary>
    public class FapiServiceIds
    {
        public const int DeviceIdentification = 0x0000;
        public const int AuxMode = 0x0001;
        public const int VersionInfo = 0x0002;
        public const int ChannelGain = 0x0003;
        public const int MaximumPowerOutput = 0x0004;
        public const int Classifier = 0x0005;
        public const int Compression = 0x0006;
        public const int Datalogging = 0x0007;
        public const int DynamicRange = 0x0008;
        public const int SafetyLimiter = 0x0009;
        public const int EWindScreen = 0x000A;
        public const int FeedbackCancellation = 0x000B;
        public const int FittingParameters = 0x000C;
        public const int FrequencyCompression = 0x000D;
        public const int Audiogram = 0x000E;
        public const int FwSystemConfiguration = 0x000F;
        /// <summary>
        /// GeneralHearingInstrumentDescription at 0x0010 is followed directly by Indicators at
        /// 0x0012, so looking up 0x0011 finds no name in this class.
        /// </summary>
        public const int GeneralHearingInstrumentDescription = 0x0010;
        public const int Indicators = 0x0012;
        public const int IntelliZoom = 0x0013;
        public const int MicMode = 0x0014;
        public const int NoiseReduction = 0x0015;
        public const int OpenVentOptimization = 0x0016;
        public const int OwnVoiceDetection = 0x0017;
        public const int PowerManagement = 0x0018;
        public const int ProgrammingInterface = 0x0019;
        public const int ProgramHandling = 0x001A;
        public const int RcuConfiguration = 0x001B;
        public const int SensorNoiseReduction = 0x001C;
        public const int SignalRouting = 0x001D;
        public const int CurveSimulation = 0x001E;
        public const int SoundLearning = 0x001F;
        public const int FourBandEqualizer = 0x0020;
        public const int TinnitusTherapy = 0x0021;
        public const int TwinPhone = 0x0022;
        public const int UserConfigurableFeatures = 0x0023;
        public const int UserControl = 0x0024;
        public const int AmbiSound = 0x0025;
        public const int Wireless = 0x0026;
        public const int SmartDemo = 0x0027;
        public const int AutomaticReceiverDetection = 0x0028;
        public const int HearingLossAssessment = 0x0029;
        public const int AcousticCoupling = 0x002A;
        public const int AutomaticAcclimatization = 0x002B;
        public const int ClassBasedFrequencyShaping = 0x002C;
        public const int SelfCheck = 0x002D;
        /// <summary>
        /// MotionSensor, 0x002E or 46 decimal, is the highest id listed; any service id above it
        /// has no named constant here.
        /// </summary>
        public const int MotionSensor = 0x002E;
    }
}
