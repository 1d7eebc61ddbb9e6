/*
 * Parses a pipe-separated "id|code|coeff" string into fields; e.g. "3|min|60" gives 3, "min" and
 * 60, and missing or unparsable parts give 0 or null.
 */
using System;
using System.Linq;

namespace BRATAFEN.BL.Reports.Entity
{
	public class TimeUnitInfo {
		public Int32 Unit_Id;
		public String Code;
		public Int32 Coeff;

		public TimeUnitInfo(String rawData) 
		{
			String[] parts = rawData.Split('|');

			Int32 parsed;
			Unit_Id = parts.Count() > 0 && Int32.TryParse(parts[0], out parsed) ? parsed : 0;
			Code = parts.Count() > 1 ? parts[1] : null;
			Coeff = parts.Count() > 2 && Int32.TryParse(parts[2], out parsed) ? parsed : 0;
		}
	}
}
