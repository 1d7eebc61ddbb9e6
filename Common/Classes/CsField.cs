/*
 * A named, numbered field that holds a text value.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class CsField
    {
        public string Name { get; set; }
        public int Number { get; set; }
        public string Value { get; set; }
    }
}
