/*
 * Defines enumerations for string filter operators, sort direction, setting value types, TLS
 * client kinds and user system types.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public enum StringFilterMethod
    {
        Nil = 1,
        NotNil = 2,
        Eq = 3, //"="
        /// <summary>
        /// Members after Eq take implicit values counting up from 4, so NilOrEmpty is 11.
        /// </summary>
        NotEq, //"!="
        Empty,
        NotEmpty,
        Contains,
        NotContains,
        Starts,
        Ends,
        NilOrEmpty
    }

    public enum BooleanFilterMethod
    {
    }

    public enum NumberFilterMethod
    {
    }

    public enum SortOrder
    {
        /// <summary>
        /// No member is zero, so a default SortOrder value matches neither Asc nor Desc.
        /// </summary>
        Asc = 1,
        Desc = 2
    }

    public enum StartOfWeekOrDaySource
    {
        /// <summary>
        /// This is the zero value, so an unassigned field of this type defaults to SystemSetting.
        /// </summary>
        SystemSetting = 0,
        ThreadRegionalSettings = 1
    }

    public enum SettingTypeEnum
    {
        Number = 1,
        Text = 2,
        VariantText = 3,
        Logical = 4,
        DateTimeValue = 5,
        DateValue = 6,
        TimeValue = 7,
        Color = 8,
        dbDTType = 9,
        dbUsers = 10,
        dbViews = 11,
        dbUnits = 12,
        Language = 13,
        dbDTtypeForRigg = 14,
        File = 15,
        dbDTtypeLossType1 = 16,
        dbLossType = 17,
        ConnString = 18,
        Languages = 19,
        RegionalSetting = 20,
        CsGroup = 21
    }

    public enum TlsClients
    {
        OEE = 0,
        OT = 1,
        RS = 2
    }

    public enum UserSystemType
    {
        None = 0,
        /// <summary>
        /// Takes the implicit value 1 after None, and Manual aliases it, so the two cannot be told
        /// apart at runtime.
        /// </summary>
        BRATAFEN,
        AD = 2,
        Manual = BRATAFEN
    }
}
