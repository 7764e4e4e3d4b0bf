
namespace FapiAccessLayer.ProductFapiConfiguration
{
    //DO NOT EDIT
    //generated class

    public class MiBitErrorRateTest
    {
        #region MiBitErrorRateTest
        public MiBitErrorRateTest()
        {
        }
        #endregion


        #region McuDummyLoadReductionStep_4_0
        public sealed class McuDummyLoadReductionStep_4_0 : Step
        {
            public static readonly McuDummyLoadReductionStep_4_0 UnknownStepValue = new McuDummyLoadReductionStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - McuDummyLoadReduction");
            public static readonly McuDummyLoadReductionStep_4_0 _0 = new McuDummyLoadReductionStep_4_0(0, "0");
            public static readonly McuDummyLoadReductionStep_4_0 _0_1 = new McuDummyLoadReductionStep_4_0(1, "0.1");
            public static readonly McuDummyLoadReductionStep_4_0 _0_2 = new McuDummyLoadReductionStep_4_0(2, "0.2");
            public static readonly McuDummyLoadReductionStep_4_0 _0_3 = new McuDummyLoadReductionStep_4_0(3, "0.3");
            public static readonly McuDummyLoadReductionStep_4_0 _0_4 = new McuDummyLoadReductionStep_4_0(4, "0.4");
            public static readonly McuDummyLoadReductionStep_4_0 _0_5 = new McuDummyLoadReductionStep_4_0(5, "0.5");
            public static readonly McuDummyLoadReductionStep_4_0 _0_6 = new McuDummyLoadReductionStep_4_0(6, "0.6");
            public static readonly McuDummyLoadReductionStep_4_0 _0_7 = new McuDummyLoadReductionStep_4_0(7, "0.7");
            public static readonly McuDummyLoadReductionStep_4_0 _0_8 = new McuDummyLoadReductionStep_4_0(8, "0.8");
            public static readonly McuDummyLoadReductionStep_4_0 _0_9 = new McuDummyLoadReductionStep_4_0(9, "0.9");

            public static readonly Steps<McuDummyLoadReductionStep_4_0> Steps = new Steps<McuDummyLoadReductionStep_4_0>( UnknownStepValue, new McuDummyLoadReductionStep_4_0[] { _0, _0_1, _0_2, _0_3, _0_4, _0_5, _0_6, _0_7, _0_8, _0_9 } );

            McuDummyLoadReductionStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator McuDummyLoadReductionStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator McuDummyLoadReductionStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion
        #region MiBerTestDeviceStep_4_0
        public sealed class MiBerTestDeviceStep_4_0 : Step
        {
            public static readonly MiBerTestDeviceStep_4_0 UnknownStepValue = new MiBerTestDeviceStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - MiBerTestDevice");
            public static readonly MiBerTestDeviceStep_4_0 Dut_Noise = new MiBerTestDeviceStep_4_0(0, "Dut_Noise");
            public static readonly MiBerTestDeviceStep_4_0 Dut = new MiBerTestDeviceStep_4_0(1, "Dut");
            public static readonly MiBerTestDeviceStep_4_0 TestMaster_SftTrigger = new MiBerTestDeviceStep_4_0(2, "TestMaster_SftTrigger");
            public static readonly MiBerTestDeviceStep_4_0 TestMaster = new MiBerTestDeviceStep_4_0(3, "TestMaster");

            public static readonly Steps<MiBerTestDeviceStep_4_0> Steps = new Steps<MiBerTestDeviceStep_4_0>( UnknownStepValue, new MiBerTestDeviceStep_4_0[] { Dut_Noise, Dut, TestMaster_SftTrigger, TestMaster } );

            MiBerTestDeviceStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator MiBerTestDeviceStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator MiBerTestDeviceStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion
        #region MiBerTestResultStep_4_0
        public sealed class MiBerTestResultStep_4_0 : Step
        {
            public static readonly MiBerTestResultStep_4_0 UnknownStepValue = new MiBerTestResultStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - MiBerTestResult");
            public static readonly MiBerTestResultStep_4_0 Audio_lo_pass = new MiBerTestResultStep_4_0(0, "audio-lo pass");
            public static readonly MiBerTestResultStep_4_0 Audio_lo_fail = new MiBerTestResultStep_4_0(1, "audio-lo fail");
            public static readonly MiBerTestResultStep_4_0 Audio_hi_pass = new MiBerTestResultStep_4_0(2, "audio-hi pass");
            public static readonly MiBerTestResultStep_4_0 Audio_hi_fail = new MiBerTestResultStep_4_0(3, "audio-hi fail");

            public static readonly Steps<MiBerTestResultStep_4_0> Steps = new Steps<MiBerTestResultStep_4_0>( UnknownStepValue, new MiBerTestResultStep_4_0[] { Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail } );

            MiBerTestResultStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator MiBerTestResultStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator MiBerTestResultStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion
        #region MiBerTestTrimSuccessStep_4_0
        public sealed class MiBerTestTrimSuccessStep_4_0 : Step
        {
            public static readonly MiBerTestTrimSuccessStep_4_0 UnknownStepValue = new MiBerTestTrimSuccessStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - MiBerTestTrimSuccess");
            public static readonly MiBerTestTrimSuccessStep_4_0 Unsuccessful = new MiBerTestTrimSuccessStep_4_0(0, "Unsuccessful");
            public static readonly MiBerTestTrimSuccessStep_4_0 Successful = new MiBerTestTrimSuccessStep_4_0(1, "Successful");

            public static readonly Steps<MiBerTestTrimSuccessStep_4_0> Steps = new Steps<MiBerTestTrimSuccessStep_4_0>( UnknownStepValue, new MiBerTestTrimSuccessStep_4_0[] { Unsuccessful, Successful } );

            MiBerTestTrimSuccessStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator MiBerTestTrimSuccessStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator MiBerTestTrimSuccessStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion
        #region ResonanceCircuitQualityStep_4_0
        public sealed class ResonanceCircuitQualityStep_4_0 : Step
        {
            public static readonly ResonanceCircuitQualityStep_4_0 UnknownStepValue = new ResonanceCircuitQualityStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - ResonanceCircuitQuality");
            public static readonly ResonanceCircuitQualityStep_4_0 Infinity = new ResonanceCircuitQualityStep_4_0(0, "infinity");
            public static readonly ResonanceCircuitQualityStep_4_0 _136kOhm = new ResonanceCircuitQualityStep_4_0(1, "136kOhm");
            public static readonly ResonanceCircuitQualityStep_4_0 _68kOhm = new ResonanceCircuitQualityStep_4_0(2, "68kOhm");
            public static readonly ResonanceCircuitQualityStep_4_0 _45kOhm = new ResonanceCircuitQualityStep_4_0(3, "45kOhm");

            public static readonly Steps<ResonanceCircuitQualityStep_4_0> Steps = new Steps<ResonanceCircuitQualityStep_4_0>( UnknownStepValue, new ResonanceCircuitQualityStep_4_0[] { Infinity, _136kOhm, _68kOhm, _45kOhm } );

            ResonanceCircuitQualityStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator ResonanceCircuitQualityStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator ResonanceCircuitQualityStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion
        #region SyncPulseTresholdStep_4_0
        public sealed class SyncPulseTresholdStep_4_0 : Step
        {
            public static readonly SyncPulseTresholdStep_4_0 UnknownStepValue = new SyncPulseTresholdStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - SyncPulseTreshold");
            public static readonly SyncPulseTresholdStep_4_0 _320values = new SyncPulseTresholdStep_4_0(0, "320values");
            public static readonly SyncPulseTresholdStep_4_0 _240values = new SyncPulseTresholdStep_4_0(1, "240values");
            public static readonly SyncPulseTresholdStep_4_0 _160values = new SyncPulseTresholdStep_4_0(2, "160values");
            public static readonly SyncPulseTresholdStep_4_0 _120values = new SyncPulseTresholdStep_4_0(3, "120values");

            public static readonly Steps<SyncPulseTresholdStep_4_0> Steps = new Steps<SyncPulseTresholdStep_4_0>( UnknownStepValue, new SyncPulseTresholdStep_4_0[] { _320values, _240values, _160values, _120values } );

            SyncPulseTresholdStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator SyncPulseTresholdStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator SyncPulseTresholdStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion
        #region TinnitusGainShapeStep_4_0
        public sealed class TinnitusGainShapeStep_4_0 : Step
        {
            public static readonly TinnitusGainShapeStep_4_0 UnknownStepValue = new TinnitusGainShapeStep_4_0(-1, "UnknownStepValue - MiBitErrorRateTest 4.0 - TinnitusGainShape");
            public static readonly TinnitusGainShapeStep_4_0 S = new TinnitusGainShapeStep_4_0(0, "S");
            public static readonly TinnitusGainShapeStep_4_0 M = new TinnitusGainShapeStep_4_0(1, "M");
            public static readonly TinnitusGainShapeStep_4_0 P = new TinnitusGainShapeStep_4_0(2, "P");
            public static readonly TinnitusGainShapeStep_4_0 HP = new TinnitusGainShapeStep_4_0(3, "HP");
            public static readonly TinnitusGainShapeStep_4_0 SP = new TinnitusGainShapeStep_4_0(4, "SP");
            public static readonly TinnitusGainShapeStep_4_0 CustomS = new TinnitusGainShapeStep_4_0(5, "CustomS");
            public static readonly TinnitusGainShapeStep_4_0 CustomM = new TinnitusGainShapeStep_4_0(6, "CustomM");
            public static readonly TinnitusGainShapeStep_4_0 CustomP = new TinnitusGainShapeStep_4_0(7, "CustomP");

            public static readonly Steps<TinnitusGainShapeStep_4_0> Steps = new Steps<TinnitusGainShapeStep_4_0>( UnknownStepValue, new TinnitusGainShapeStep_4_0[] { S, M, P, HP, SP, CustomS, CustomM, CustomP } );

            TinnitusGainShapeStep_4_0( int id, string name ) : base( id, name ) { }

            public static explicit operator TinnitusGainShapeStep_4_0( int id )
            {
                return Steps.GetStepByID( id );
            }
            public static explicit operator TinnitusGainShapeStep_4_0( string name )
            {
                return Steps.GetStepByName( name );
            }
        }
        #endregion

    }
}
