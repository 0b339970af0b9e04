/*
 * Maps six database tables to LINQ to SQL entity classes, with attributes naming each table,
 * column type, key and association. Every scalar setter skips equal values, raises
 * PropertyChanging before the write and PropertyChanged after it, which lets a tracking
 * DataContext record original values before the first change. Foreign-key columns are guarded:
 * once the matching EntityRef has been loaded or assigned, writing the raw key throws, and the key
 * is instead copied from the entity given to the association setter. Association setters keep both
 * ends in step by removing this entity from the old parent's collection and adding it to the new
 * parent's. LocalArchivePath is the one class here that owns an EntitySet, whose attach and detach
 * handlers set each child's back reference.
 */
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rows of dbo.OrgStudyReportTemplates, keyed by a database identity and tied to both an Org
	/// (by OrgId) and a UserSlot (by the pair OrgId and UserName).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgStudyReportTemplates")]
	public class OrgStudyReportTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// no allocation happens per change; listeners learn that the entity changes but not which
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		/// <summary>
		/// OrgId is part of two foreign keys: alone it points at Org, and together with UserName it
		/// points at UserSlot.
		/// </summary>
		private string _OrgId;
		
		private string _Name;
		
		private string _RulesXML;
		
		private string _Text;
		
		private System.Nullable<int> _Type;
		
		private string _UserName;
		
		/// <summary>
		/// EntityRef is a struct; its default value holds no entity and reports
		/// HasLoadedOrAssignedValue as false until a load or an assignment.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;
		
		public OrgStudyReportTemplate()
		{
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
		}

		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this identity on insert
		/// and the value is read back into the entity afterwards; before insert it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// Writing the same value returns early, so no change events fire and the entity is
				// not marked as modified.
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)")]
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
					// Both associations read OrgId, so a loaded or assigned Org or UserSlot blocks
					// direct edits; the key must then change by assigning the association itself.
					if ((this._Org.HasLoadedOrAssignedValue || this._UserSlot.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event must come before the write so a tracker can still see the
					// old value.
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RulesXML", DbType="NVarChar(MAX)")]
		public string RulesXML
		{
			get
			{
				return this._RulesXML;
			}
			set
			{
				if ((this._RulesXML != value))
				{
					this.SendPropertyChanging();
					this._RulesXML = value;
					this.SendPropertyChanged("RulesXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", DbType="NVarChar(MAX)")]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
				}
			}
		}
		
		/// <summary>
		/// Nullable column: the lifted != below treats null and a number as different, and null
		/// against null as equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
		public System.Nullable<int> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// UserName is only in the UserSlot key, so only that association blocks a direct
				// edit.
				if ((this._UserName != value))
				{
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link from this template to its Org; OtherKey names the Org property matched
		/// against this.OrgId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgStudyReportTemplate", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				// Reading Entity on a deferred EntityRef can load the current parent first, so the
				// old parent is known before it is replaced.
				Org previousValue = this._Org.Entity;
				// The second condition lets even a null assignment go through when nothing was
				// ever loaded or assigned, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the collection's
						// detach handler sets this property back to null, the nested call sees
						// null equal to null with a value already assigned and does nothing.
						this._Org.Entity = null;
						previousValue.OrgStudyReportTemplates.Remove(this);
					}
					// The new entity is stored before Add for the same reason: a back-assignment
					// from the attach handler then finds previousValue equal to value and returns
					// without recursing.
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgStudyReportTemplates.Add(this);
						// The key is written to the backing field, not through OrgId, because the
						// OrgId setter would now throw since the association has a value; no OrgId
						// change event is raised.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing the association also clears OrgId, which is the key the
						// UserSlot association reads as well.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		/// <summary>
		/// Composite foreign key: both OrgId and UserName must match the UserSlot's pair, in the
		/// order listed in ThisKey and OtherKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_OrgStudyReportTemplate", Storage="_UserSlot", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlot.Entity = null;
						previousValue.OrgStudyReportTemplates.Remove(this);
					}
					// Assigning a UserSlot rewrites both key fields, so OrgId follows the
					// UserSlot's OrgId even if an Org was assigned before; assigning null clears
					// both.
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.OrgStudyReportTemplates.Add(this);
						this._OrgId = value.OrgId;
						this._UserName = value.UserName;
					}
					else
					{
						this._OrgId = default(string);
						this._UserName = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every setter and both attachment handlers before any state change; when no
		/// listener is attached nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property name, and a new args object is
		/// built for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region Attachment handlers
		#endregion
	}
	
	/// <summary>
	/// Rows of dbo.LocalArchivePaths: an identity key and a required path string, with a
	/// one-to-many collection of LocalStudyArchivePath rows that point at it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocalArchivePaths")]
	public class LocalArchivePath : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _ArchivePath;
		
		/// <summary>
		/// Children whose ArchivePathDBID equals this DBID; the set is created once in the
		/// constructor and kept for the entity's lifetime.
		/// </summary>
		private EntitySet<LocalStudyArchivePath> _LocalStudyArchivePaths;
		
		public LocalArchivePath()
		{
			// The two handlers run when an entity is added to or removed from the set, keeping the
			// child's LocalArchivePath reference in step with membership.
			this._LocalStudyArchivePaths = new EntitySet<LocalStudyArchivePath>(new Action<LocalStudyArchivePath>(this.attach_LocalStudyArchivePaths), new Action<LocalStudyArchivePath>(this.detach_LocalStudyArchivePaths));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; the setter itself accepts null, so a null
		/// path is left for the database or DataContext to reject.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivePath", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string ArchivePath
		{
			get
			{
				return this._ArchivePath;
			}
			set
			{
				if ((this._ArchivePath != value))
				{
					this.SendPropertyChanging();
					this._ArchivePath = value;
					this.SendPropertyChanged("ArchivePath");
				}
			}
		}
		
		/// <summary>
		/// No IsForeignKey here: this is the parent side, and the child's ArchivePathDBID holds the
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LocalArchivePath_LocalStudyArchivePath", Storage="_LocalStudyArchivePaths", ThisKey="DBID", OtherKey="ArchivePathDBID")]
		public EntitySet<LocalStudyArchivePath> LocalStudyArchivePaths
		{
			get
			{
				return this._LocalStudyArchivePaths;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than swapping the
				// set object, so the handlers wired in the constructor stay in place.
				this._LocalStudyArchivePaths.Assign(value);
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
		
		#region Attachment handlers
		/// <summary>
		/// Called on Add; the parent raises its own changing event, then points the child here, and
		/// the child's setter in turn adds it to this set again, which an EntitySet already holding
		/// the item treats as nothing to do.
		/// </summary>
		private void attach_LocalStudyArchivePaths(LocalStudyArchivePath entity)
		{
			this.SendPropertyChanging();
			entity.LocalArchivePath = this;
		}
		
		/// <summary>
		/// Called on Remove; setting the child's reference to null makes the child's setter, seeing
		/// its reference already cleared, skip further work and set ArchivePathDBID to null.
		/// </summary>
		private void detach_LocalStudyArchivePaths(LocalStudyArchivePath entity)
		{
			this.SendPropertyChanging();
			entity.LocalArchivePath = null;
		}
		#endregion
	}
	
	/// <summary>
	/// Link rows between a Study and an optional LocalArchivePath; StudyDBID is required while
	/// ArchivePathDBID may be null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocalStudyArchivePaths")]
	public class LocalStudyArchivePath : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _StudyDBID;
		
		/// <summary>
		/// Nullable key: null means no archive path, and it is what the LocalArchivePath setter
		/// writes when given null.
		/// </summary>
		private System.Nullable<long> _ArchivePathDBID;
		
		private EntityRef<LocalArchivePath> _LocalArchivePath;
		
		private EntityRef<Study> _Study;
		
		public LocalStudyArchivePath()
		{
			this._LocalArchivePath = default(EntityRef<LocalArchivePath>);
			this._Study = default(EntityRef<Study>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL")]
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
					// Blocked once a Study is loaded or assigned, because the Study association
					// reads this key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivePathDBID", DbType="BigInt")]
		public System.Nullable<long> ArchivePathDBID
		{
			get
			{
				return this._ArchivePathDBID;
			}
			set
			{
				// Blocked the same way once a LocalArchivePath is loaded or assigned.
				if ((this._ArchivePathDBID != value))
				{
					if (this._LocalArchivePath.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArchivePathDBID = value;
					this.SendPropertyChanged("ArchivePathDBID");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule records the database's ON DELETE CASCADE for this key; it does not cascade
		/// deletes in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LocalArchivePath_LocalStudyArchivePath", Storage="_LocalArchivePath", ThisKey="ArchivePathDBID", OtherKey="DBID", IsForeignKey=true, DeleteRule="CASCADE")]
		public LocalArchivePath LocalArchivePath
		{
			get
			{
				return this._LocalArchivePath.Entity;
			}
			set
			{
				LocalArchivePath previousValue = this._LocalArchivePath.Entity;
				if (((previousValue != value) 
							|| (this._LocalArchivePath.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters here: LocalArchivePath's
						// detach handler sets this property to null, and with the reference
						// already null that nested call ends at the guard.
						this._LocalArchivePath.Entity = null;
						previousValue.LocalStudyArchivePaths.Remove(this);
					}
					this._LocalArchivePath.Entity = value;
					if ((value != null))
					{
						// Add runs LocalArchivePath's attach handler, which assigns this property
						// the same parent again; since the reference already holds it, the nested
						// call returns at the guard.
						value.LocalStudyArchivePaths.Add(this);
						// For example, with a parent whose DBID is 42, this row's ArchivePathDBID
						// becomes 42; an unsaved parent still has DBID 0 here.
						this._ArchivePathDBID = value.DBID;
					}
					else
					{
						this._ArchivePathDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("LocalArchivePath");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true makes LINQ to SQL delete this row on submit when the Study reference
		/// is set to null, instead of saving an orphan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_LocalStudyArchivePath", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.LocalStudyArchivePaths.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.LocalStudyArchivePaths.Add(this);
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// StudyDBID is not nullable, so a cleared Study leaves 0 in the key; with
						// DeleteOnNull the row is deleted rather than saved with that 0.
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
		
		#region Attachment handlers
		#endregion
	}
	
	/// <summary>
	/// Rows of dbo.ModalityPeerReviewSpecialtySettings: an identity key plus two required foreign
	/// keys, one to a ModalityPeerReviewSetting and one to a RadSpecialtyType.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModalityPeerReviewSpecialtySettings")]
	public class ModalityPeerReviewSpecialtySetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _ModalityPeerReviewSettingsDBID;
		
		private long _RadSpecialtyTypeDBID;
		
		private EntityRef<ModalityPeerReviewSetting> _ModalityPeerReviewSetting;
		
		private EntityRef<RadSpecialtyType> _RadSpecialtyType;
		
		public ModalityPeerReviewSpecialtySetting()
		{
			this._ModalityPeerReviewSetting = default(EntityRef<ModalityPeerReviewSetting>);
			this._RadSpecialtyType = default(EntityRef<RadSpecialtyType>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		/// <summary>
		/// Both foreign-key columns are NOT NULL longs, so an unset reference leaves 0 rather than
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModalityPeerReviewSettingsDBID", DbType="BigInt NOT NULL")]
		public long ModalityPeerReviewSettingsDBID
		{
			get
			{
				return this._ModalityPeerReviewSettingsDBID;
			}
			set
			{
				if ((this._ModalityPeerReviewSettingsDBID != value))
				{
					// Blocked once the ModalityPeerReviewSetting association is loaded or
					// assigned, so the key and the reference cannot disagree.
					if (this._ModalityPeerReviewSetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ModalityPeerReviewSettingsDBID = value;
					this.SendPropertyChanged("ModalityPeerReviewSettingsDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadSpecialtyTypeDBID", DbType="BigInt NOT NULL")]
		public long RadSpecialtyTypeDBID
		{
			get
			{
				return this._RadSpecialtyTypeDBID;
			}
			set
			{
				if ((this._RadSpecialtyTypeDBID != value))
				{
					if (this._RadSpecialtyType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RadSpecialtyTypeDBID = value;
					this.SendPropertyChanged("RadSpecialtyTypeDBID");
				}
			}
		}
		
		/// <summary>
		/// The plural key column ModalityPeerReviewSettingsDBID is matched against the parent's
		/// DBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModalityPeerReviewSetting_ModalityPeerReviewSpecialtySetting", Storage="_ModalityPeerReviewSetting", ThisKey="ModalityPeerReviewSettingsDBID", OtherKey="DBID", IsForeignKey=true)]
		public ModalityPeerReviewSetting ModalityPeerReviewSetting
		{
			get
			{
				return this._ModalityPeerReviewSetting.Entity;
			}
			set
			{
				ModalityPeerReviewSetting previousValue = this._ModalityPeerReviewSetting.Entity;
				if (((previousValue != value) 
							|| (this._ModalityPeerReviewSetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ModalityPeerReviewSetting.Entity = null;
						previousValue.ModalityPeerReviewSpecialtySettings.Remove(this);
					}
					this._ModalityPeerReviewSetting.Entity = value;
					if ((value != null))
					{
						value.ModalityPeerReviewSpecialtySettings.Add(this);
						// Key copied from the parent's DBID straight into the field, avoiding the
						// guarded setter above.
						this._ModalityPeerReviewSettingsDBID = value.DBID;
					}
					else
					{
						// Clearing the reference writes 0; without DeleteOnNull this row stays
						// tracked with that key.
						this._ModalityPeerReviewSettingsDBID = default(long);
					}
					this.SendPropertyChanged("ModalityPeerReviewSetting");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as above for the RadSpecialtyType parent, whose
		/// ModalityPeerReviewSpecialtySettings collection receives this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RadSpecialtyType_ModalityPeerReviewSpecialtySetting", Storage="_RadSpecialtyType", ThisKey="RadSpecialtyTypeDBID", OtherKey="DBID", IsForeignKey=true)]
		public RadSpecialtyType RadSpecialtyType
		{
			get
			{
				return this._RadSpecialtyType.Entity;
			}
			set
			{
				RadSpecialtyType previousValue = this._RadSpecialtyType.Entity;
				if (((previousValue != value) 
							|| (this._RadSpecialtyType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RadSpecialtyType.Entity = null;
						previousValue.ModalityPeerReviewSpecialtySettings.Remove(this);
					}
					this._RadSpecialtyType.Entity = value;
					if ((value != null))
					{
						value.ModalityPeerReviewSpecialtySettings.Add(this);
						this._RadSpecialtyTypeDBID = value.DBID;
					}
					else
					{
						this._RadSpecialtyTypeDBID = default(long);
					}
					this.SendPropertyChanged("RadSpecialtyType");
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
		
		#region Attachment handlers
		#endregion
	}
	
	/// <summary>
	/// Rows of dbo.UserPRSpecialtySettings: an identity key plus two required foreign keys, one to
	/// a RadSpecialtyType and one to a UserPRSetting.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserPRSpecialtySettings")]
	public class UserPRSpecialtySetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _UserPRSettingDBID;
		
		private long _RadSpecialtyTypeDBID;
		
		private EntityRef<RadSpecialtyType> _RadSpecialtyType;
		
		private EntityRef<UserPRSetting> _UserPRSetting;
		
		public UserPRSpecialtySetting()
		{
			this._RadSpecialtyType = default(EntityRef<RadSpecialtyType>);
			this._UserPRSetting = default(EntityRef<UserPRSetting>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPRSettingDBID", DbType="BigInt NOT NULL")]
		public long UserPRSettingDBID
		{
			get
			{
				return this._UserPRSettingDBID;
			}
			set
			{
				if ((this._UserPRSettingDBID != value))
				{
					// Blocked once the UserPRSetting association is loaded or assigned.
					if (this._UserPRSetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserPRSettingDBID = value;
					this.SendPropertyChanged("UserPRSettingDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadSpecialtyTypeDBID", DbType="BigInt NOT NULL")]
		public long RadSpecialtyTypeDBID
		{
			get
			{
				return this._RadSpecialtyTypeDBID;
			}
			set
			{
				if ((this._RadSpecialtyTypeDBID != value))
				{
					// Blocked once the RadSpecialtyType association is loaded or assigned.
					if (this._RadSpecialtyType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RadSpecialtyTypeDBID = value;
					this.SendPropertyChanged("RadSpecialtyTypeDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RadSpecialtyType_UserPRSpecialtySetting", Storage="_RadSpecialtyType", ThisKey="RadSpecialtyTypeDBID", OtherKey="DBID", IsForeignKey=true)]
		public RadSpecialtyType RadSpecialtyType
		{
			get
			{
				return this._RadSpecialtyType.Entity;
			}
			set
			{
				RadSpecialtyType previousValue = this._RadSpecialtyType.Entity;
				if (((previousValue != value) 
							|| (this._RadSpecialtyType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RadSpecialtyType.Entity = null;
						previousValue.UserPRSpecialtySettings.Remove(this);
					}
					this._RadSpecialtyType.Entity = value;
					if ((value != null))
					{
						value.UserPRSpecialtySettings.Add(this);
						this._RadSpecialtyTypeDBID = value.DBID;
					}
					else
					{
						this._RadSpecialtyTypeDBID = default(long);
					}
					this.SendPropertyChanged("RadSpecialtyType");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other links here, the parent side is matched by its UserPRSettingDBID
		/// property rather than a DBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserPRSetting_UserPRSpecialtySetting", Storage="_UserPRSetting", ThisKey="UserPRSettingDBID", OtherKey="UserPRSettingDBID", IsForeignKey=true)]
		public UserPRSetting UserPRSetting
		{
			get
			{
				return this._UserPRSetting.Entity;
			}
			set
			{
				UserPRSetting previousValue = this._UserPRSetting.Entity;
				if (((previousValue != value) 
							|| (this._UserPRSetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserPRSetting.Entity = null;
						previousValue.UserPRSpecialtySettings.Remove(this);
					}
					this._UserPRSetting.Entity = value;
					if ((value != null))
					{
						value.UserPRSpecialtySettings.Add(this);
						// The copied key is therefore value.UserPRSettingDBID, matching OtherKey
						// above.
						this._UserPRSettingDBID = value.UserPRSettingDBID;
					}
					else
					{
						this._UserPRSettingDBID = default(long);
					}
					this.SendPropertyChanged("UserPRSetting");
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
		
		#region Attachment handlers
		#endregion
	}
	
	/// <summary>
	/// Rows of dbo.OrgArchiveLocationTierRules with no identity column: the primary key is the pair
	/// SiteId and OrgArchiveLocationDBID, and each half is also a foreign key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgArchiveLocationTierRules")]
	public class OrgArchiveLocationTierRule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SiteId;
		
		private long _OrgArchiveLocationDBID;
		
		private string _TierRules;
		
		private EntityRef<OrgArchiveLocation> _OrgArchiveLocation;
		
		private EntityRef<Site> _Site;
		
		public OrgArchiveLocationTierRule()
		{
			this._OrgArchiveLocation = default(EntityRef<OrgArchiveLocation>);
			this._Site = default(EntityRef<Site>);
		}
		
		/// <summary>
		/// Both primary key and foreign key to Site; it is blocked like other keys once Site is
		/// loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string SiteId
		{
			get
			{
				return this._SiteId;
			}
			set
			{
				if ((this._SiteId != value))
				{
					if (this._Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SiteId = value;
					this.SendPropertyChanged("SiteId");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite primary key and foreign key to OrgArchiveLocation; at most
		/// one rule row exists per site and location pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgArchiveLocationDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long OrgArchiveLocationDBID
		{
			get
			{
				return this._OrgArchiveLocationDBID;
			}
			set
			{
				if ((this._OrgArchiveLocationDBID != value))
				{
					if (this._OrgArchiveLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgArchiveLocationDBID = value;
					this.SendPropertyChanged("OrgArchiveLocationDBID");
				}
			}
		}
		
		/// <summary>
		/// Free text up to 2048 characters; it has no foreign-key guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TierRules", DbType="VarChar(2048)")]
		public string TierRules
		{
			get
			{
				return this._TierRules;
			}
			set
			{
				if ((this._TierRules != value))
				{
					this.SendPropertyChanging();
					this._TierRules = value;
					this.SendPropertyChanged("TierRules");
				}
			}
		}
		
		/// <summary>
		/// The key is matched against the location's UID; DeleteOnNull=true deletes this rule on
		/// submit when the reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgArchiveLocation_OrgArchiveLocationTierRule", Storage="_OrgArchiveLocation", ThisKey="OrgArchiveLocationDBID", OtherKey="UID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public OrgArchiveLocation OrgArchiveLocation
		{
			get
			{
				return this._OrgArchiveLocation.Entity;
			}
			set
			{
				OrgArchiveLocation previousValue = this._OrgArchiveLocation.Entity;
				if (((previousValue != value) 
							|| (this._OrgArchiveLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgArchiveLocation.Entity = null;
						previousValue.OrgArchiveLocationTierRules.Remove(this);
					}
					this._OrgArchiveLocation.Entity = value;
					if ((value != null))
					{
						value.OrgArchiveLocationTierRules.Add(this);
						// Copies UID, not a DBID, into this row's key field.
						this._OrgArchiveLocationDBID = value.UID;
					}
					else
					{
						this._OrgArchiveLocationDBID = default(long);
					}
					this.SendPropertyChanged("OrgArchiveLocation");
				}
			}
		}
		
		/// <summary>
		/// Site link; like the location link, nulling it marks this rule for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_OrgArchiveLocationTierRule", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Site Site
		{
			get
			{
				return this._Site.Entity;
			}
			set
			{
				Site previousValue = this._Site.Entity;
				if (((previousValue != value) 
							|| (this._Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Site.Entity = null;
						previousValue.OrgArchiveLocationTierRules.Remove(this);
					}
					this._Site.Entity = value;
					if ((value != null))
					{
						value.OrgArchiveLocationTierRules.Add(this);
						this._SiteId = value.SiteId;
					}
					else
					{
						// Clearing Site sets SiteId to null even though the column is NOT NULL;
						// with DeleteOnNull the row is deleted rather than written back.
						this._SiteId = default(string);
					}
					this.SendPropertyChanged("Site");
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
		
		#region Attachment handlers
		#endregion
	}
}
#pragma warning restore 1591
