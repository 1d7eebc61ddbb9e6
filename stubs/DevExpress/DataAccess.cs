// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.DataAccess.ObjectBinding, the component a
// report binds its bands and charts through.
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>
    /// Wraps the object the report reads; bands and charts bound to it read its <see cref="DataSource"/>
    /// at print time.
    /// </summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public object DataSource { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
