namespace WSA.Foundation.ActivityDetection.Abstractions.Models
{
    /// <summary>
    /// The user's activity as the phone detects it; NoData is zero, so default means no data.
    /// </summary>
    public enum MotionInformation
    {
        NoData,
        NotMoving,
        Moving,
        Car,
        Bike
    }
}
