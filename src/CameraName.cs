/// <summary>
/// Each member's integer value indexes OpeningCameraManager.cameraArray, so order matters.
/// </summary>
public enum CameraName
{
    First,
    Second,
    Third,
} 
