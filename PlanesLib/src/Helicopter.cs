/*
 * Models one fixed helicopter type as an IPlane, presetting every property in the constructor and
 * leaving each settable afterwards.
 */
using VehicleLib;

namespace PlanesLib
{
    public class Helicopter : IPlane
    {
        public Helicopter()
        {

            MaxPossibleHeight = 25000;
            Weight = 1713;
            Manufacturer = "Bell";
            Name = "Bell 206";
            EngineSize = 5000;
            RotorDiameter = 33.4;
            Crew = 1;
        }

        public int MaxPossibleHeight { get; set; }

        public int Weight { get; set; }

        public string Manufacturer { get; set; }

        public string Name { get; set; }

        public double EngineSize { get; set; }

        /// <summary>
        /// RotorDiameter and Crew are not part of IPlane, so code holding only the interface cannot
        /// reach them.
        /// </summary>
        public double RotorDiameter { get; set; }

        public short Crew { get; set; }
    }
}
