/*
 * Three single-string wrappers, each storing its constructor argument unchanged, null included, in
 * a read-only Value, so the type tells which string is which.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class TenantId
    {
        public TenantId(string tenantId)
        {
            this.Value = tenantId;
        }

        public string Value { get; }
    }

    public class BelsavikUrl
    {
        public BelsavikUrl(string belsavikUrl)
        {
            this.Value = belsavikUrl;
        }

        public string Value { get; }
    }

    public class AslUrl
    {
        public AslUrl(string aslUrl)
        {
            this.Value = aslUrl;
        }

        public string Value { get; }
    }
}
