/*
 * Extends IVehicle with height, weight and manufacturer; MaxPossibleHeight is read-only through
 * this interface.
 */
using VehicleLib;

namespace PlanesLib
{
    public interface IPlane : IVehicle
    {
        int MaxPossibleHeight { get; }
        int Weight { get; set; }
        string Manufacturer { get; set; }
    }
}
