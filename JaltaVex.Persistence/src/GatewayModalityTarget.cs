/*
 * Maps, with LINQ to SQL, a gateway modality target keyed by a string DBID, which belongs to one
 * Gateway through GatewayDBID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.GatewayModalityTargets")]
    public partial class GatewayModalityTarget
    {
        private EntityRef<Gateway> _Gateway;

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string DBID { get; set; }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string GatewayDBID { get; set; }

        [Association(Name = "Gateway_GatewayModalityTarget", Storage = "_Gateway", ThisKey = "GatewayDBID", OtherKey = "GatewayDBID", IsForeignKey = true)]
        public Gateway Gateway
        {
            get { return _Gateway.Entity; }
            set
            {
                Gateway previousValue = _Gateway.Entity;
                // Runs when the gateway changes, or when the reference has never been loaded or
                // assigned. Detaching from the old gateway's GatewayModalityTargets comes before
                // attaching to the new one's.
                if (previousValue != value || !_Gateway.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Gateway.Entity = null; previousValue.GatewayModalityTargets.Remove(this); }
                    _Gateway.Entity = value;
                    if (value != null) value.GatewayModalityTargets.Add(this);
                    // GatewayDBID becomes null when the gateway is cleared.
                    GatewayDBID = value != null ? value.GatewayDBID : default(string);
                }
            }
        }
    }
}
