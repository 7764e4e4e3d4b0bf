namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum VolumeControlStepSize
    {
        Unknown,
        Small,
        Large,
        Micro,
        Default,
        Giant,
        Single,
        Medium,
        HalfSteps,
        Stepsize1,
        Stepsize4,
        VeryLarge,
        NoSteps,
        ThreeQuarterSteps,
        Stepsize2,
        Stepsize5,
        VerySmall,
        Undefined,
        QuarterSteps,
        OneSteps,
        Stepsize3
    }
}
