namespace VehicleLib
{
  /// <summary>
  /// What every vehicle of the add-ons has: a name and an engine size.
  /// </summary>
  public interface IVehicle
  {
    string Name { get; set; }

    double EngineSize { get; set; }
  }
}
