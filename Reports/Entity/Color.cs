using System;

namespace BRATAFEN.BL.Reports.Entity
{
	/// <summary>
	/// Palette constants are six-digit #RRGGBB strings.
	/// </summary>
	public class Color {
		#region Basic colors

		public const String Coral = "#ED5056";
		public const String Midnight = "#203D44";
		public const String Petrol = "#3C7685";
		public const String Ocean = "#63C3D1";
		public const String Ice = "#B1DDE8";
		public const String Clay = "#E5E3E3";
		public const String Chalk = "#F4F2F2";
		public const String Flour = "#FBFAF8";
		public const String Carrot = "#E87C28";
		public const String Sun = "#F8D100";
		public const String Grass = "#3AAA35";
		public const String Apple = "#A2C748";

		#endregion

		//конвертировать в формат, пригодный для экселя (16-ти разрядное число)
		public static String ToHexString (System.Drawing.Color color)
		{
			// Alpha comes first, giving eight digits: Red becomes "#FFFF0000", unlike the
			// six-digit palette constants.
			return "#" + color.A.ToString ("X2") + color.R.ToString ("X2") + color.G.ToString ("X2") + color.B.ToString ("X2");
		}

		/// <summary>
		/// Возвращает значение - цвет значения, сравниваемого со значением цели (знак: >= или &gt;)
		/// </summary>
		/// <param name="valueMoreOrEqualGoal">Фактическое значение, превышает ли установленное значение цели</param>
		/// <returns></returns>
		public static String GetValueColorComparedToGoal (Boolean valueMoreOrEqualGoal)
		{
			// A value equal to the goal counts as met and gets Grass.
			return valueMoreOrEqualGoal ? Color.Grass : Color.Coral;
		}

	}
}
