using UnityEngine;

/// <summary>
/// Marks a control of a VehicleInterface that GuiController.SwitchRegime shows or hides.
/// </summary>
public class DriveInterface : MonoBehaviour
{
}
