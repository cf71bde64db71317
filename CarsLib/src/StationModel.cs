/*
 * A plain data holder for a named model with a start and end year; nothing checks the order of the
 * two years.
 */
namespace CarsLib
{
  public class StationModel
  {
    public string Name { get; set; }

    public int StartYear { get; set; }

    public int EndYear { get; set; }
  }
}
