/*
 * Maps a dbo.Subscriptions row keyed by the identity UID. It is owned by one UserSlot through
 * UserSlotDBID and owns SubscriptionDetail rows that point back through SubscriptionUID. Adding a
 * detail to SubscriptionDetails sets its Subscription to this row through the constructor's
 * callback, and assigning UserSlot moves the subscription between slots' Subscriptions sets and
 * copies UserSlotDBID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.Subscriptions")]
    public partial class Subscription
    {
        private EntitySet<SubscriptionDetail> _SubscriptionDetails;
        private EntityRef<UserSlot> _UserSlot;

        public Subscription()
        {
            _SubscriptionDetails = new EntitySet<SubscriptionDetail>(e => e.Subscription = this, e => e.Subscription = null);
        }

        /// <summary>
        /// Details join on UID, which stays 0 on a new subscription until it is inserted and the
        /// identity is read back.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserSlotDBID { get; set; }

        [Association(Name = "Subscription_SubscriptionDetail", Storage = "_SubscriptionDetails", ThisKey = "UID", OtherKey = "SubscriptionUID")]
        public EntitySet<SubscriptionDetail> SubscriptionDetails { get { return _SubscriptionDetails; } set { _SubscriptionDetails.Assign(value); } }

        [Association(Name = "UserSlot_Subscription", Storage = "_UserSlot", ThisKey = "UserSlotDBID", OtherKey = "UserSlotDBID", IsForeignKey = true)]
        public UserSlot UserSlot
        {
            get { return _UserSlot.Entity; }
            set
            {
                UserSlot previousValue = _UserSlot.Entity;
                if (previousValue != value || !_UserSlot.HasLoadedOrAssignedValue)
                {
                    // The reference is cleared first, so a re-entrant call from the old slot's
                    // Remove finds no previous slot and stops.
                    if (previousValue != null) { _UserSlot.Entity = null; previousValue.Subscriptions.Remove(this); }
                    _UserSlot.Entity = value;
                    if (value != null) value.Subscriptions.Add(this);
                    // A null slot sets UserSlotDBID to null.
                    UserSlotDBID = value != null ? value.UserSlotDBID : default(string);
                }
            }
        }
    }
}
