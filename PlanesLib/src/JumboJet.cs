/*
 * Models one fixed jet type as an IPlane, with every property preset in the constructor and still
 * settable later.
 */
using VehicleLib;

namespace PlanesLib
{
    public class JumboJet : IPlane
    {
        public JumboJet()
        {

            Name = "Boeing 747";
            EngineSize = 7000;
            MaxPossibleHeight = 45000;
            Weight = 735000;
            Manufacturer = "Boeing";
            NumberOfPassengers = 498;
        }

        public string Name { get; set; }

        public double EngineSize { get; set; }

        public int MaxPossibleHeight { get; set; }

        public int Weight { get; set; }

        public string Manufacturer { get; set; }

        /// <summary>
        /// NumberOfPassengers is outside IPlane, so it is reachable only through a JumboJet
        /// reference.
        /// </summary>
        public int NumberOfPassengers { get; set; }
    }
}
