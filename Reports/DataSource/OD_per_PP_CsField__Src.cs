/*
 * Copies one field's name, number and value into a settable object at construction. A null field
 * throws when its members are read.
 */
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OD_per_PP_CsField__Src
    {
        public OD_per_PP_CsField__Src(CsField field)
        {
            OD_per_PP_CsField_Name = field.Name;
            OD_per_PP_CsField_Number = field.Number;
            OD_per_PP_CsField_Value = field.Value;
        }

        public string OD_per_PP_CsField_Name { get; set; }
        public int OD_per_PP_CsField_Number { get; set; }
        public string OD_per_PP_CsField_Value { get; set; }
    }
}
