/*
 * Declares a vehicle contract that also reports a safety level.
 */
using VehicleLib;

namespace CarsLib
{
  public interface ICar : IVehicle
  {
    short SafetyLevel { get; }
  }
}
