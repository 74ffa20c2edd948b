/*
 * Lists the vehicle kinds and defines a component that tags a GameObject with one kind, exposed
 * read-only, together with its camera settings.
 */
using UnityEngine;

public enum VehicleType : int
{
    Truck,
    ConcreteMixer,
    Excavator,
    CraneAuto,
    PileDriver,
    ConcretePump,
    CraneTower,
    TruckAndTrailer,
    Dozer,
    OilTruck,
}

public class Vehicle : MonoBehaviour
{


    [SerializeField]
    private VehicleType typeOfVehicle;


    public VehicleCameraSettings cameraSettings;

    public VehicleType GetVehicleType
    {
        get
        {
            return typeOfVehicle;
        }
    }

}
