/*
 * A small car whose constructor sets every property to fixed defaults; all of them stay publicly
 * settable afterward.
 */
namespace CarsLib
{
  public class Mini : ICar
  {
    #region ICar Members

    public short SafetyLevel { get; set; }

    #endregion

    #region IVehicle Members

    public string Name { get; set; }

    public double EngineSize { get; set; }

    public double MilesPerGallon { get; set; }

    #endregion

    public Mini()
    {
      this.SafetyLevel = 3;
      this.Name = "Mini";
      this.EngineSize = 1.2;
      this.MilesPerGallon = 50.0;
    }

  }
}
