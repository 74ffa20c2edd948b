/// <summary>
/// A vehicle's camera settings, serialized with it.
/// </summary>
[System.Serializable]
public class VehicleCameraSettings
{
}
