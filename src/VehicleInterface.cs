/*
 * Component that pairs a vehicle type with arrays of drive and non-drive interfaces.
 */
using UnityEngine;

public class VehicleInterface : MonoBehaviour
{


    public VehicleType vehicleType;

    public DriveInterface[] driveInterfaces;
    public NonDriveInterface[] nonDriveInterfaces;


}
