using UnityEngine;

public class PlayerManager : MonoBehaviour, IManager
{
    public Vehicle[] vehicles;

    public Vehicle player { get; private set; }

    public void Initialize()
    {
    }

    /// <summary>
    /// Shows the vehicle of the given type as the player and hides the others.
    /// </summary>
    public void Activate(VehicleType type)
    {
        foreach (Vehicle vehicle in vehicles)
        {
            bool isActive = vehicle.GetVehicleType == type;
            vehicle.gameObject.SetActive(isActive);
            if (isActive)
            {
                player = vehicle;
            }
        }
    }
}
