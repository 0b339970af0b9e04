/*
 * A LINQ to SQL entity mapped to the dbo.JoinRequests table, holding a request's email,
 * organisation key and nullable acceptance value, plus a reference to its Org. Each setter returns
 * early when the value is unchanged. Otherwise it raises PropertyChanging before writing the field
 * and PropertyChanged after, so a DataContext tracking the object can record the edit for the next
 * submit. OrgId and the Org reference describe the same link, and OrgId can only be changed while
 * that reference is neither loaded nor assigned.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.JoinRequests")]
    public class JoinRequest : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging event, so that event never says which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private long _JoinRequestUid;
        private string _JoinRequestId;
        private string _OrgId;
        private string _Email;
        private int? _Accepted;
        private EntityRef<Org> _Org;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public JoinRequest()
        {
            // Starts the reference neither loaded nor assigned, which is what lets OrgId be set on
            // a new object before any Org is attached.
            _Org = default(EntityRef<Org>);
        }

        /// <summary>
        /// Identity value filled in by the database on insert and read back after every submit; it
        /// is not the primary key.
        /// </summary>
        [Column(Storage = "_JoinRequestUid", AutoSync = AutoSync.Always, DbType = "BigInt NOT NULL IDENTITY", IsDbGenerated = true)]
        public long JoinRequestUid
        {
            get
            {
                return _JoinRequestUid;
            }
            set
            {
                if (_JoinRequestUid != value)
                {
                    SendPropertyChanging();
                    _JoinRequestUid = value;
                    SendPropertyChanged("JoinRequestUid");
                }
            }
        }

        /// <summary>
        /// This string, not the identity column, is the primary key LINQ to SQL uses to match the
        /// row for tracking, updates and deletes.
        /// </summary>
        [Column(Storage = "_JoinRequestId", DbType = "VarChar(100) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string JoinRequestId
        {
            get
            {
                return _JoinRequestId;
            }
            set
            {
                if (_JoinRequestId != value)
                {
                    SendPropertyChanging();
                    _JoinRequestId = value;
                    SendPropertyChanged("JoinRequestId");
                }
            }
        }

        [Column(Storage = "_OrgId", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string OrgId
        {
            get
            {
                return _OrgId;
            }
            set
            {
                if (_OrgId != value)
                {
                    // Once an Org has been loaded or assigned, a direct key change would
                    // contradict the reference, so it throws instead; change Org rather than OrgId
                    // in that case.
                    if (_Org.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _OrgId = value;
                    SendPropertyChanged("OrgId");
                }
            }
        }

        [Column(Storage = "_Email", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (_Email != value)
                {
                    SendPropertyChanging();
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
        }

        [Column(Storage = "_Accepted", DbType = "Int")]
        public int? Accepted
        {
            get
            {
                return _Accepted;
            }
            set
            {
                // Lifted comparison treats null and any number as different, so going from null to
                // 0 still raises both events.
                if (_Accepted != value)
                {
                    SendPropertyChanging();
                    _Accepted = value;
                    SendPropertyChanged("Accepted");
                }
            }
        }

        [Association(Name = "Org_JoinRequest", Storage = "_Org", ThisKey = "OrgId", OtherKey = "OrgId", IsForeignKey = true)]
        public Org Org
        {
            get
            {
                return _Org.Entity;
            }
            set
            {
                // Compares references only, so assigning an equal but distinct Org instance still
                // counts as a change.
                if ((object)_Org.Entity != (object)value)
                {
                    SendPropertyChanging();
                    // Assigning Entity marks the reference as assigned, which from then on makes
                    // the OrgId setter throw.
                    _Org.Entity = value;
                    SendPropertyChanged("Org");
                }
            }
        }

        /// <summary>
        /// Called before the field is written, so a tracker can capture the old state first;
        /// nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args carrying the property name each time, unlike the shared changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
