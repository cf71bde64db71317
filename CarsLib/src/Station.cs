/*
 * A station wagon car whose constructor sets fixed defaults and fills a list of three well-known
 * models.
 */
using System.Collections.Generic;

namespace CarsLib
{
  public class Station : ICar
  {
    /// <summary>
    /// Only this class can replace the list, but callers can still add or remove items in it.
    /// </summary>
    public List<StationModel> FamousModels { get; private set; }

    #region ICar Members

    public short SafetyLevel { get; set; }

    #endregion

    #region IVehicle Members

    public string Name { get; set; }

    public double EngineSize { get; set; }

    public double BaggageSize { get; set; }

    #endregion

    public Station()
    {
      this.Name = "Station Wagon";
      this.SafetyLevel = 5;
      this.EngineSize = 2.0;
      this.BaggageSize = 250.3;
      // The list must exist before the Add calls below, and the models keep the order in which
      // they are added.
      this.FamousModels = new List<StationModel>();
      this.FamousModels.Add(new StationModel()
      {
        Name = "Oldsmobile Vista Cruiser",
        StartYear = 1964,
        EndYear = 1967
      });
      this.FamousModels.Add(new StationModel()
      {
        Name = "Volvo P455",
        StartYear = 1953,
        EndYear = 1969
      });
      this.FamousModels.Add(new StationModel()
      {
        Name = "Packard Station Sedan",
        StartYear = 1948,
        EndYear = 1950
      });
    }

  }
}
