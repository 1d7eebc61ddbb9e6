// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.Utils.
namespace DevExpress.Utils
{
    /// <summary>
    /// A location in report units.
    /// </summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public enum DefaultBoolean
    {
        True,
        False
    }
}
