/*
 * Holds one subtask's raw result object with its declared result type and tolerance flags. It
 * exposes typed views that return a value only when the declared type matches and a result is
 * present.
 */
using System;
using BRATAFEN.BL.Common.Classes.OT;

namespace BRATAFEN.BL.Common.Classes
{
    public class OT_Subtask
    {
        public object result;

        public bool IsNotPerformed()
        {
            // A subtask of type Null counts as performed even with no result; any other type
            // counts as not performed while result is null.
            return ResultType != SubtaskEntityResultType.Null && result == null;
        }

        public string Name { get; set; }
        public int SortOrderNo { get; set; }
        public string ResultName { get; set; }

        public SubtaskEntityResultType ResultType { get; set; }

        public bool IsLimitedByTolerance { get; set; }
        public bool IsWithinTolerance { get; set; }

        private T? ConvertTo<T>(SubtaskEntityResultType resultTypeExpected, Func<object, T> converter)
            where T : struct
        {
            // Example: ResultType Number with result 2.5 gives NumericResult 2.5 while DateResult
            // stays null; a type mismatch or a null result also gives null.
            return resultTypeExpected == ResultType && result != null ? converter(result) : (T?) null;
        }


        private string ConvertToString(SubtaskEntityResultType resultTypeExpected, Func<object, string> converter)
        {
            return resultTypeExpected == ResultType && result != null ? converter(result) : null;
        }

        public float? NumericResult => ConvertTo(SubtaskEntityResultType.Number, Convert.ToSingle);

        public DateTime? DateTimeResult => ConvertTo(SubtaskEntityResultType.DateTime, Convert.ToDateTime);
        public DateTime? DateResult => ConvertTo(SubtaskEntityResultType.Date, Convert.ToDateTime);
        public bool? BooleanResult => ConvertTo(SubtaskEntityResultType.Boolean, Convert.ToBoolean);
        public string TextResult => ConvertToString(SubtaskEntityResultType.Text, Convert.ToString);
    }
}
