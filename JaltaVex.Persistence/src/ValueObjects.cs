/*
 * Maps five tables to LINQ to SQL entity classes that report edits through INotifyPropertyChanging
 * and INotifyPropertyChanged, which lets a DataContext track changes. Each setter compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging, store the
 * field, then raise PropertyChanged with the property name. A foreign-key column and its
 * association property share state: once the EntityRef is loaded or assigned, writing the raw key
 * throws. Assigning the association copies the related key into the field and adds or removes this
 * object on the related entity's side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// A row keyed by the pair StudyDBID plus UserName, linked to one Study and one User.
	/// DeleteOnNull and the CASCADE delete rule on both links remove the row when either parent is
	/// nulled here or deleted.
	/// </summary>
	[Table(Name="dbo.UserRehydrationNotifications")]
	public class UserRehydrationNotification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging raise in this class, so handlers get
		/// an empty property name rather than the one being edited, and no argument object is
		/// allocated per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyDBID;
		
		private string _UserName;
		
		private bool _ReadyToSend;
		
		/// <summary>
		/// Deferred references to the parent rows; the Study and User setters keep _StudyDBID and
		/// _UserName in step with them.
		/// </summary>
		private EntityRef<Study> _Study;
		
		private EntityRef<User> _User;
		
		#region Constructors
		public UserRehydrationNotification()
		{
			// default(EntityRef<T>) leaves each reference unassigned, so HasLoadedOrAssignedValue
			// starts false and the raw key setters work until a parent is attached or loaded.
			this._Study = default(EntityRef<Study>);
			this._User = default(EntityRef<User>);
		}
		#endregion
		
		[Column(Storage="_StudyDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// Once the Study reference holds a value, the key must follow it. For example,
					// with Study loaded and key 7, writing 8 throws here, while writing 7 is
					// already skipped by the equality check. Change the Study property instead.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field moves so a listening change tracker can
					// capture the old value first.
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		[Column(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					// Same lock as for StudyDBID: after User is loaded or assigned, UserName can
					// only change by assigning User.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[Column(Storage="_ReadyToSend", DbType="Bit NOT NULL")]
		public bool ReadyToSend
		{
			get
			{
				return this._ReadyToSend;
			}
			set
			{
				if ((this._ReadyToSend != value))
				{
					this.SendPropertyChanging();
					this._ReadyToSend = value;
					this.SendPropertyChanged("ReadyToSend");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting Study to null marks this row for deletion on submit; CASCADE
		/// deletes it when the Study row is deleted.
		/// </summary>
		[Association(Name="Study_UserRehydrationNotification", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				// Reading Entity can trigger the deferred load. The block also runs when the value
				// is unchanged but the reference was never loaded or assigned, so a first
				// assignment always wires both sides.
				Study previousValue = this._Study.Entity;
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if Remove sets Study to null
						// on this object again, that nested call sees previousValue already null
						// with the reference assigned and does nothing.
						this._Study.Entity = null;
						previousValue.UserRehydrationNotifications.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.UserRehydrationNotifications.Add(this);
						// Written to the field directly because the StudyDBID setter would throw
						// now that the reference holds a value; only a Study change event is
						// raised, none for StudyDBID.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// Detaching resets the key to 0, the default for long.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		[Association(Name="User_UserRehydrationNotification", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				// Same pattern as Study. Moving from user A to user B removes this row from A's
				// UserRehydrationNotifications, adds it to B's, and copies B's UserName into
				// _UserName.
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.UserRehydrationNotifications.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.UserRehydrationNotifications.Add(this);
						this._UserName = value.UserName;
					}
					else
					{
						// A null User leaves _UserName null.
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out; with no subscribers nothing
		/// is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the shared changing argument, a new argument object carrying the property name is
		/// built on each raise.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Same shape as the user notification, but keyed by StudyDBID plus PatientDBID. Neither
	/// association sets DeleteOnNull or a delete rule, so nulling Patient or Study resets the key
	/// to 0 without by itself marking the row for deletion.
	/// </summary>
	[Table(Name="dbo.PatientRehydrationNotifications")]
	public class PatientRehydrationNotification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyDBID;
		
		private long _PatientDBID;
		
		private bool _ReadyToSend;
		
		private EntityRef<Patient> _Patient;
		
		private EntityRef<Study> _Study;
		
		#region Constructors
		public PatientRehydrationNotification()
		{
			this._Patient = default(EntityRef<Patient>);
			this._Study = default(EntityRef<Study>);
		}
		#endregion
		
		[Column(Storage="_StudyDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// Once the Study reference is loaded or assigned, StudyDBID can only move by
					// assigning Study.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		[Column(Storage="_PatientDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long PatientDBID
		{
			get
			{
				return this._PatientDBID;
			}
			set
			{
				if ((this._PatientDBID != value))
				{
					// Once the Patient reference is loaded or assigned, PatientDBID is locked to
					// it; assign Patient to change it.
					if (this._Patient.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PatientDBID = value;
					this.SendPropertyChanged("PatientDBID");
				}
			}
		}
		
		[Column(Storage="_ReadyToSend", DbType="Bit NOT NULL")]
		public bool ReadyToSend
		{
			get
			{
				return this._ReadyToSend;
			}
			set
			{
				if ((this._ReadyToSend != value))
				{
					// Setters with no association run no lock check and only raise the two events
					// around the store.
					this.SendPropertyChanging();
					this._ReadyToSend = value;
					this.SendPropertyChanged("ReadyToSend");
				}
			}
		}
		
		[Association(Name="Patient_PatientRehydrationNotification", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
		public Patient Patient
		{
			get
			{
				return this._Patient.Entity;
			}
			set
			{
				// The block also runs when the reference is still unloaded, so assigning the same
				// Patient the first time still updates both sides and copies the key.
				Patient previousValue = this._Patient.Entity;
				if (((previousValue != value) 
							|| (this._Patient.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first makes a nested reset of Patient to null from Remove a
						// no-op, because previousValue is then null.
						this._Patient.Entity = null;
						previousValue.PatientRehydrationNotifications.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.PatientRehydrationNotifications.Add(this);
						// For example, assigning a Patient whose PatientDBID is 42 sets this row's
						// key to 42 without going through the locked setter.
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						this._PatientDBID = default(long);
					}
					this.SendPropertyChanged("Patient");
				}
			}
		}
		
		[Association(Name="Study_PatientRehydrationNotification", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// Here Study's PatientRehydrationNotifications list is updated, not its user list;
				// the key copy and reset follow the same rules as Patient.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.PatientRehydrationNotifications.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.PatientRehydrationNotifications.Add(this);
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// With Study set to null, StudyDBID drops to 0 but the row stays, since
						// this association has no DeleteOnNull.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Standalone event row with no associations. UID is an identity column and the string columns
	/// are plain values; only Url is required by its column definition.
	/// </summary>
	[Table(Name="dbo.BlobTierChangeEvents")]
	public class BlobTierChangeEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _Url;
		
		private string _PreviousTier;
		
		private string _AccessTier;
		
		private string _Sequencer;
		
		#region Constructors
		public BlobTierChangeEvent()
		{
		}
		#endregion
		
		/// <summary>
		/// The database assigns UID on insert, and AutoSync.OnInsert copies it back only then, not
		/// after later updates.
		/// </summary>
		[Column(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// The setter still raises both events, so a hand-written UID is tracked like any
				// other edit.
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks Url as required to LINQ to SQL, matching the NOT NULL column of up
		/// to 1024 characters.
		/// </summary>
		[Column(Storage="_Url", DbType="VarChar(1024) NOT NULL", CanBeNull=false)]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// raises no events.
				if ((this._Url != value))
				{
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}
		
		/// <summary>
		/// The tier and sequencer columns accept null, and the setters apply no format check to
		/// their text.
		/// </summary>
		[Column(Storage="_PreviousTier", DbType="VarChar(2048)")]
		public string PreviousTier
		{
			get
			{
				return this._PreviousTier;
			}
			set
			{
				if ((this._PreviousTier != value))
				{
					this.SendPropertyChanging();
					this._PreviousTier = value;
					this.SendPropertyChanged("PreviousTier");
				}
			}
		}
		
		[Column(Storage="_AccessTier", DbType="VarChar(2048)")]
		public string AccessTier
		{
			get
			{
				return this._AccessTier;
			}
			set
			{
				if ((this._AccessTier != value))
				{
					this.SendPropertyChanging();
					this._AccessTier = value;
					this.SendPropertyChanged("AccessTier");
				}
			}
		}
		
		[Column(Storage="_Sequencer", DbType="VarChar(2048)")]
		public string Sequencer
		{
			get
			{
				return this._Sequencer;
			}
			set
			{
				if ((this._Sequencer != value))
				{
					this.SendPropertyChanging();
					this._Sequencer = value;
					this.SendPropertyChanged("Sequencer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One-to-one companion of a StudyOrgArchiveLocation: its primary key is also the foreign key
	/// to the location's UID, and the row carries a binary payload.
	/// </summary>
	[Table(Name="dbo.StudyOrgArchiveBlobEventDetails")]
	public class StudyOrgArchiveBlobEventDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyOrgArchiveLocationUID;
		
		private System.Data.Linq.Binary _BlobEventDetails;
		
		private EntityRef<StudyOrgArchiveLocation> _StudyOrgArchiveLocation;
		
		#region Constructors
		public StudyOrgArchiveBlobEventDetail()
		{
			this._StudyOrgArchiveLocation = default(EntityRef<StudyOrgArchiveLocation>);
		}
		#endregion
		
		[Column(Storage="_StudyOrgArchiveLocationUID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyOrgArchiveLocationUID
		{
			get
			{
				return this._StudyOrgArchiveLocationUID;
			}
			set
			{
				if ((this._StudyOrgArchiveLocationUID != value))
				{
					// Once the location reference holds a value, the key can only change by
					// assigning StudyOrgArchiveLocation.
					if (this._StudyOrgArchiveLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyOrgArchiveLocationUID = value;
					this.SendPropertyChanged("StudyOrgArchiveLocationUID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this large binary column out of the optimistic-concurrency check
		/// that LINQ to SQL applies on update and delete.
		/// </summary>
		[Column(Storage="_BlobEventDetails", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary BlobEventDetails
		{
			get
			{
				return this._BlobEventDetails;
			}
			set
			{
				// A null payload is allowed by the column; moving between null and a value raises
				// both events.
				if ((this._BlobEventDetails != value))
				{
					this.SendPropertyChanging();
					this._BlobEventDetails = value;
					this.SendPropertyChanged("BlobEventDetails");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull removes the detail row when the location is nulled here; CASCADE removes it
		/// with the location.
		/// </summary>
		[Association(Name="StudyOrgArchiveLocation_StudyOrgArchiveBlobEventDetail", Storage="_StudyOrgArchiveLocation", ThisKey="StudyOrgArchiveLocationUID", OtherKey="UID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public StudyOrgArchiveLocation StudyOrgArchiveLocation
		{
			get
			{
				return this._StudyOrgArchiveLocation.Entity;
			}
			set
			{
				// The other side holds a single reference rather than a collection. Detaching
				// writes null into the old location's StudyOrgArchiveBlobEventDetail, and
				// attaching writes this into the new one.
				StudyOrgArchiveLocation previousValue = this._StudyOrgArchiveLocation.Entity;
				if (((previousValue != value) 
							|| (this._StudyOrgArchiveLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before touching the old location so that a nested reset of this
						// property back to null finds previousValue null and stops.
						this._StudyOrgArchiveLocation.Entity = null;
						previousValue.StudyOrgArchiveBlobEventDetail = null;
					}
					this._StudyOrgArchiveLocation.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveBlobEventDetail = this;
						// The key comes from the location's UID, the OtherKey of the association.
						this._StudyOrgArchiveLocationUID = value.UID;
					}
					else
					{
						this._StudyOrgArchiveLocationUID = default(long);
					}
					this.SendPropertyChanged("StudyOrgArchiveLocation");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row tied to one Org by OrgId, carrying a timestamp, an integer request type and a text
	/// payload. Nulling Org here or deleting the Org deletes it.
	/// </summary>
	[Table(Name="dbo.SCOTItems")]
	public class SCOTItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _OrgId;
		
		private System.DateTime _Timestamp;

        /// <summary>
        /// Any int is accepted; the setter applies no range check.
        /// </summary>
        private int _RequestType;
		
		private string _JSONPayload;
		
		private EntityRef<Org> _Org;
		
		#region Constructors
		public SCOTItem()
		{
			this._Org = default(EntityRef<Org>);
		}
		#endregion
		
		[Column(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[Column(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				if ((this._OrgId != value))
				{
					// After Org is loaded or assigned, OrgId is locked and can only change through
					// the Org property.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// DateTime2 covers the full range of System.DateTime, so even DateTime.MinValue can be
		/// stored.
		/// </summary>
		[Column(Storage="_Timestamp", DbType="DateTime2 NOT NULL")]
		public System.DateTime Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}

        [Column(Storage="_RequestType", DbType="Int NOT NULL")]
        public int RequestType
        {
            get
            {
                return this._RequestType;
            }
            set
            {
                if (this._RequestType != value)
                {
                    this.SendPropertyChanging();
                    this._RequestType = value;
                    this.SendPropertyChanged("RequestType");
                }
            }
        }
		
		/// <summary>
		/// Stored as Unicode text of any length; the setter does not check that the payload parses
		/// as JSON.
		/// </summary>
		[Column(Storage="_JSONPayload", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string JSONPayload
		{
			get
			{
				return this._JSONPayload;
			}
			set
			{
				if ((this._JSONPayload != value))
				{
					this.SendPropertyChanging();
					this._JSONPayload = value;
					this.SendPropertyChanged("JSONPayload");
				}
			}
		}
		
		[Association(Name="Org_SCOTItem", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The block also runs on a first assignment of an unloaded reference, which
				// attaches this item to Org.SCOTItems and copies the key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.SCOTItems.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.SCOTItems.Add(this);
						// Set through the field because the OrgId setter would now throw; only the
						// Org event is raised.
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Settings row with an identity key, a required Org, an optional Gateway, several flags and an
	/// optional minimum status. Both parents list it in their HL7OutgoingSettings collections.
	/// </summary>
	[Table(Name="dbo.HL7OutgoingSettings")]
	public class HL7OutgoingSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _HL7OutgoingSettingsDBID;
		
		private string _OrgId;
		
		/// <summary>
		/// A nullable string key, so a setting can exist with no Gateway; it is matched against
		/// Gateway.GatewayDBID.
		/// </summary>
		private string _GatewayDBID;
		
		private string _TemplateName;
		
		private bool _EnableImprovedSender;
		
		private bool _IncludeAllReports;
		
		private bool _IgnoreCumulativeReportTextSettings;
		
		private bool _ReverseOrderOfAllReports;
		
		/// <summary>
		/// Null means no minimum is stored.
		/// </summary>
		private System.Nullable<int> _MinimumAppointmentStatus;
		
		private EntityRef<Gateway> _Gateway;
		
		private EntityRef<Org> _Org;
		
		#region Constructors
		public HL7OutgoingSetting()
		{
			this._Gateway = default(EntityRef<Gateway>);
			this._Org = default(EntityRef<Org>);
		}
		#endregion
		
		/// <summary>
		/// Filled by the database on insert and copied back then by AutoSync.OnInsert.
		/// </summary>
		[Column(Storage="_HL7OutgoingSettingsDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long HL7OutgoingSettingsDBID
		{
			get
			{
				return this._HL7OutgoingSettingsDBID;
			}
			set
			{
				if ((this._HL7OutgoingSettingsDBID != value))
				{
					this.SendPropertyChanging();
					this._HL7OutgoingSettingsDBID = value;
					this.SendPropertyChanged("HL7OutgoingSettingsDBID");
				}
			}
		}
		
		[Column(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				if ((this._OrgId != value))
				{
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[Column(Storage="_GatewayDBID", DbType="VarChar(50)")]
		public string GatewayDBID
		{
			get
			{
				return this._GatewayDBID;
			}
			set
			{
				if ((this._GatewayDBID != value))
				{
					// With the Gateway reference loaded or assigned, this key can only change by
					// assigning Gateway.
					if (this._Gateway.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GatewayDBID = value;
					this.SendPropertyChanged("GatewayDBID");
				}
			}
		}
		
		[Column(Storage="_TemplateName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		[Column(Storage="_EnableImprovedSender", DbType="Bit NOT NULL")]
		public bool EnableImprovedSender
		{
			get
			{
				return this._EnableImprovedSender;
			}
			set
			{
				if ((this._EnableImprovedSender != value))
				{
					this.SendPropertyChanging();
					this._EnableImprovedSender = value;
					this.SendPropertyChanged("EnableImprovedSender");
				}
			}
		}
		
		[Column(Storage="_IncludeAllReports", DbType="Bit NOT NULL")]
		public bool IncludeAllReports
		{
			get
			{
				return this._IncludeAllReports;
			}
			set
			{
				if ((this._IncludeAllReports != value))
				{
					this.SendPropertyChanging();
					this._IncludeAllReports = value;
					this.SendPropertyChanged("IncludeAllReports");
				}
			}
		}
		
		[Column(Storage="_IgnoreCumulativeReportTextSettings", DbType="Bit NOT NULL")]
		public bool IgnoreCumulativeReportTextSettings
		{
			get
			{
				return this._IgnoreCumulativeReportTextSettings;
			}
			set
			{
				if ((this._IgnoreCumulativeReportTextSettings != value))
				{
					this.SendPropertyChanging();
					this._IgnoreCumulativeReportTextSettings = value;
					this.SendPropertyChanged("IgnoreCumulativeReportTextSettings");
				}
			}
		}
		
		[Column(Storage="_ReverseOrderOfAllReports", DbType="Bit NOT NULL")]
		public bool ReverseOrderOfAllReports
		{
			get
			{
				return this._ReverseOrderOfAllReports;
			}
			set
			{
				if ((this._ReverseOrderOfAllReports != value))
				{
					this.SendPropertyChanging();
					this._ReverseOrderOfAllReports = value;
					this.SendPropertyChanged("ReverseOrderOfAllReports");
				}
			}
		}
		
		[Column(Storage="_MinimumAppointmentStatus", DbType="Int")]
		public System.Nullable<int> MinimumAppointmentStatus
		{
			get
			{
				return this._MinimumAppointmentStatus;
			}
			set
			{
				// Lifted != on int?: null to null raises nothing, while null to 3 or 3 to null
				// raises both events.
				if ((this._MinimumAppointmentStatus != value))
				{
					this.SendPropertyChanging();
					this._MinimumAppointmentStatus = value;
					this.SendPropertyChanged("MinimumAppointmentStatus");
				}
			}
		}
		
		/// <summary>
		/// No DeleteOnNull here, so setting Gateway to null clears GatewayDBID, which the column
		/// allows, and keeps the row; deleting the Gateway still cascades.
		/// </summary>
		[Association(Name="Gateway_HL7OutgoingSetting", Storage="_Gateway", ThisKey="GatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Gateway Gateway
		{
			get
			{
				return this._Gateway.Entity;
			}
			set
			{
				Gateway previousValue = this._Gateway.Entity;
				// Reading Entity may load the Gateway. Entering on an unloaded reference lets a
				// first assignment wire both lists even when the value looks unchanged.
				if (((previousValue != value) 
							|| (this._Gateway.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove turns a nested reset of Gateway to null into a
						// no-op.
						this._Gateway.Entity = null;
						previousValue.HL7OutgoingSettings.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.HL7OutgoingSettings.Add(this);
						this._GatewayDBID = value.GatewayDBID;
					}
					else
					{
						// Detaching leaves GatewayDBID null.
						this._GatewayDBID = default(string);
					}
					this.SendPropertyChanged("Gateway");
				}
			}
		}
		
		/// <summary>
		/// Unlike Gateway, setting Org to null marks this setting for deletion on submit.
		/// </summary>
		[Association(Name="Org_HL7OutgoingSetting", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.HL7OutgoingSettings.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.HL7OutgoingSettings.Add(this);
						// Written to the field because the OrgId setter would throw now that the
						// reference is assigned.
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises with the shared empty-name argument, so a handler cannot tell which of the
		/// columns is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is stored, so handlers read the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
