/*
 * Supplies the report palette as hex color strings and turns System.Drawing colors and goal
 * comparisons into that string form.
 */
using System.Drawing;

namespace BRATAFEN.BL.Common.Classes.Report
{
    public class Color
    {
        public const string Coral = "#ED5056";
        public const string Midnight = "#203D44";
        public const string Petrol = "#3C7685";
        public const string Ocean = "#63C3D1";
        public const string Ice = "#B1DDE8";
        public const string Clay = "#E5E3E3";
        public const string Chalk = "#F4F2F2";
        public const string Flour = "#FBFAF8";
        public const string Carrot = "#E87C28";
        public const string Sun = "#F8D100";
        public const string Grass = "#3AAA35";
        public const string Apple = "#A2C748";

        /// <summary>
        /// Writes alpha before red, green and blue, two uppercase hex digits each, so opaque red
        /// gives "#FFFF0000": eight digits, not the six of the constants above.
        /// </summary>
        public static string ToHexString(System.Drawing.Color color)
        {
            return "#" + color.A.ToString("X2") + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// A value at or above its goal is shown in Grass; anything below it is shown in Coral.
        /// </summary>
        public static string GetValueColorComparedToGoal(bool valueMoreOrEqualGoal)
        {
            return valueMoreOrEqualGoal ? Grass : Coral;
        }
    }
}
