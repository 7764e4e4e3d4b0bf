namespace Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping
{
    /// <summary>
    /// Sound class of class based frequency shaping.
    /// </summary>
    public enum CbfsClass
    {
        Undefined,
        Relax,
        Car,
        Music,
        Structured,
        Challenging,
        Class1,
        Class2,
        Class3,
        Class4,
        Class5
    }
}
