using System;

namespace BRATAFEN.BL.Reports.Entity
{
	public class Settings 
	{
		public Settings (Boolean useSpeedInsteadOfCycleTime, Int32 timeUnitCoeff, String timeUnitCode, System.Drawing.Color uncodedDTOColor, System.Drawing.Color executionTimeColor)
		{
			UseSpeedInsteadOfCycleTime = useSpeedInsteadOfCycleTime;
			// A zero coefficient is stored as 1; every other value, negatives included, is kept as
			// given.
			TimeUnitCoeff = timeUnitCoeff == 0 ? 1 : timeUnitCoeff;
			// A null code becomes an empty string.
			TimeUnitCode = timeUnitCode ?? String.Empty;
			UncodedDTOColor = ColorToStringWithNullAsDefault (uncodedDTOColor);
			ExecutionTimeColor = ColorToStringWithNullAsDefault (executionTimeColor);
		}

		private String ColorToStringWithNullAsDefault (System.Drawing.Color color)
		{
			String hexColor = color.IsEmpty ? null : Color.ToHexString(color);
			return String.IsNullOrEmpty (hexColor) ? null : hexColor; //если ноль, то для таблицы цвет выставить как Default, что соответствует null в таблице
		}

		//в реальной ситуации код будет использован, когда настройки не выставлены пользователем (для нового пользователя, например), соответственно настройка объекта на значение по умолчанию
		public Settings ()
		{
			// Defaults: speed display, minutes with coefficient 60, red for uncoded downtime and
			// green for execution time, both as #AARRGGBB.
			UseSpeedInsteadOfCycleTime = true;
			TimeUnitCoeff = 60;
			TimeUnitCode = "min";
			UncodedDTOColor = Color.ToHexString(System.Drawing.Color.Red);
			ExecutionTimeColor = Color.ToHexString (System.Drawing.Color.Green);
		}

		//for equipment
		public Boolean UseSpeedInsteadOfCycleTime { get; }
		//for productivity
		public Int32 TimeUnitCoeff { get; }
		public String TimeUnitCode { get; }
		public String ExecutionTimeColor { get; }
		public String UncodedDTOColor { get; }
	}
}
