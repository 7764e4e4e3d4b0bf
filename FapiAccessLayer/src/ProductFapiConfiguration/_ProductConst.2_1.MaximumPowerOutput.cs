
namespace FapiAccessLayer.ProductFapiConfiguration
{
    //DO NOT EDIT
    //generated class

    public partial class MaximumPowerOutput
    {
        #region MpoTypeStep_2_1
        public sealed partial class MpoTypeStep_2_1 : Step
        {
            static MpoTypeStep_2_1()
            {
                UnknownStepValue = new MpoTypeStep_2_1(-1, "UnknownStepValue - MaximumPowerOutput 2.1 - MpoType");
                Channel = new MpoTypeStep_2_1(0, "Channel");
                Broadband = new MpoTypeStep_2_1(1, "Broadband");
                Both = new MpoTypeStep_2_1(2, "Both");

                Steps = new Steps<MpoTypeStep_2_1>( UnknownStepValue, new MpoTypeStep_2_1[] { Channel, Broadband, Both } );
            }

            MpoTypeStep_2_1( int id, string name ) : base( id, name ) { }
        }
        #endregion

    }
}
