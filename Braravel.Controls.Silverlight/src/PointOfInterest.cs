/*
 * A named point with X and Y coordinates, held as plain data.
 */
namespace Braravel.Controls.Silverlight
{
    public class PointOfInterest
    {
        public string Name { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }
}
