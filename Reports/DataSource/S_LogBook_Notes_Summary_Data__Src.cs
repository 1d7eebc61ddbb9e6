/*
 * Holds a caller-supplied list of logbook notes as a report data source, exposing that same list
 * and its count.
 */
using System.Collections.Generic;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class S_LogBook_Notes_Summary_Data__Src
    {
        public S_LogBook_Notes_Summary_Data__Src(List<LogBookNotes> logBookNotes)
        {
            S_LogBook_Notes_Data = logBookNotes;
        }

        public List<LogBookNotes> S_LogBook_Notes_Data { get; }

        /// <summary>
        /// A null list gives 0 instead of throwing.
        /// </summary>
        public int Notes_Count => S_LogBook_Notes_Data?.Count ?? 0;
    }
}
