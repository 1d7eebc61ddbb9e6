/*
 * Chart data point pairing a typed value with a caption, a color string and an optional id that
 * defaults to 0.
 */
namespace BRATAFEN.BL.Reports.Entity
{
	public class ChartItem<T>
	{
		public T Value { get; private set; }
		public string Caption { get; private set; }
		public string ColorHex { get; private set; }
		public int Id { get; private set; }

		public ChartItem(string caption, T value, string color, int id = 0)
		{
			Value = value;
			Caption = caption;
			ColorHex = color;
			Id = id;
		}
	}
}
