using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.MotionDetection;

/// <summary>
/// Permission checks and requests are separate from starting the service.
/// </summary>
public interface IMotionDetectionService
{
    FeatureState State { get; }

    /// <returns><c>true</c> if the service was successfully started; otherwise, <c>false</c>.</returns>
    Task<bool> StartAsync();

    /// <returns><c>true</c> if the service was successfully stopped; otherwise, <c>false</c>.</returns>
    Task<bool> StopAsync();

    Task<bool> IsMotionDetectionPermissionGranted();

    Task<bool> RequestMotionDetectionPermission();

    Task<bool> IsSupported(CancellationToken cancellationToken);
}
