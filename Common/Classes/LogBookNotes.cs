using System;

namespace BRATAFEN.BL.Common.Classes
{
	/// <summary>
	/// This class is containing the details of the LogBook note. This is the direct output of SP SP_GetProductionLogbookNote
	/// </summary>
	public class LogBookNotes
	{
        /// <summary>
        /// Names follow the stored procedure output columns, so renaming breaks the row mapping.
        /// </summary>
        public DateTime Note_Creation_Date { get; set; }
		public bool Note_Reading_Status { get; set; }
		/// <summary>
		/// Nullable, so a note can be held before it has been stored.
		/// </summary>
		public int? Note_Id { get; set; }
		public int Notes_PP_Id { get; set; }
        public string Note_Selected_PP_Names { get; set; }
		public string Note_Signature { get; set; }
		public string Note_Target_PP_Names { get; set; }
		public string Note_Target_Team_Names { get; set; }
		public string Note_Text { get; set; }
	}
}
