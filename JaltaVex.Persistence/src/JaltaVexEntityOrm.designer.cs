#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgTags")]
	public class OrgTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _OrgId;
		
		private int _TagType;
		
		private string _TagName;
		
		private System.DateTime _DateCreated;
		
		private string _CreatedBy;
		
		private string _Comment;
		
		private EntitySet<StudyNotesTag> _StudyNotesTags;
		
		private EntityRef<User> _User;

		public OrgTag()
		{
			this._StudyNotesTags = new EntitySet<StudyNotesTag>(new Action<StudyNotesTag>(this.attach_StudyNotesTags), new Action<StudyNotesTag>(this.detach_StudyNotesTags));
			this._User = default(EntityRef<User>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagType", DbType="Int NOT NULL")]
		public int TagType
		{
			get
			{
				return this._TagType;
			}
			set
			{
				if ((this._TagType != value))
				{
					this.SendPropertyChanging();
					this._TagType = value;
					this.SendPropertyChanged("TagType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TagName
		{
			get
			{
				return this._TagName;
			}
			set
			{
				if ((this._TagName != value))
				{
					this.SendPropertyChanging();
					this._TagName = value;
					this.SendPropertyChanged("TagName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(100)")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgTag_StudyNotesTag", Storage="_StudyNotesTags", ThisKey="DBID", OtherKey="OrgTagDBID")]
		public EntitySet<StudyNotesTag> StudyNotesTags
		{
			get
			{
				return this._StudyNotesTags;
			}
			set
			{
				this._StudyNotesTags.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgTag", Storage="_User", ThisKey="CreatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.OrgTags.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.OrgTags.Add(this);
						this._CreatedBy = value.UserName;
					}
					else
					{
						this._CreatedBy = default(string);
					}
					this.SendPropertyChanged("User");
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
		
		private void attach_StudyNotesTags(StudyNotesTag entity)
		{
			this.SendPropertyChanging();
			entity.OrgTag = this;
		}
		
		private void detach_StudyNotesTags(StudyNotesTag entity)
		{
			this.SendPropertyChanging();
			entity.OrgTag = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyNotesTags")]
	public class StudyNotesTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _OrgTagDBID;
		
		private string _OrgId;
		
		private long _StudyNoteDBID;
		
		private EntityRef<OrgTag> _OrgTag;
		
		private EntityRef<StudyNote> _StudyNote;
		
		private EntityRef<Org> _Org;

		public StudyNotesTag()
		{
			this._OrgTag = default(EntityRef<OrgTag>);
			this._StudyNote = default(EntityRef<StudyNote>);
			this._Org = default(EntityRef<Org>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgTagDBID", DbType="BigInt NOT NULL")]
		public long OrgTagDBID
		{
			get
			{
				return this._OrgTagDBID;
			}
			set
			{
				if ((this._OrgTagDBID != value))
				{
					if (this._OrgTag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgTagDBID = value;
					this.SendPropertyChanged("OrgTagDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyNoteDBID", DbType="BigInt NOT NULL")]
		public long StudyNoteDBID
		{
			get
			{
				return this._StudyNoteDBID;
			}
			set
			{
				if ((this._StudyNoteDBID != value))
				{
					if (this._StudyNote.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyNoteDBID = value;
					this.SendPropertyChanged("StudyNoteDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgTag_StudyNotesTag", Storage="_OrgTag", ThisKey="OrgTagDBID", OtherKey="DBID", IsForeignKey=true)]
		public OrgTag OrgTag
		{
			get
			{
				return this._OrgTag.Entity;
			}
			set
			{
				OrgTag previousValue = this._OrgTag.Entity;
				if (((previousValue != value) 
							|| (this._OrgTag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgTag.Entity = null;
						previousValue.StudyNotesTags.Remove(this);
					}
					this._OrgTag.Entity = value;
					if ((value != null))
					{
						value.StudyNotesTags.Add(this);
						this._OrgTagDBID = value.DBID;
					}
					else
					{
						this._OrgTagDBID = default(long);
					}
					this.SendPropertyChanged("OrgTag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyNote_StudyNotesTag", Storage="_StudyNote", ThisKey="StudyNoteDBID", OtherKey="DBID", IsForeignKey=true)]
		public StudyNote StudyNote
		{
			get
			{
				return this._StudyNote.Entity;
			}
			set
			{
				StudyNote previousValue = this._StudyNote.Entity;
				if (((previousValue != value) 
							|| (this._StudyNote.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyNote.Entity = null;
						previousValue.StudyNotesTags.Remove(this);
					}
					this._StudyNote.Entity = value;
					if ((value != null))
					{
						value.StudyNotesTags.Add(this);
						this._StudyNoteDBID = value.DBID;
					}
					else
					{
						this._StudyNoteDBID = default(long);
					}
					this.SendPropertyChanged("StudyNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyNotesTag", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.StudyNotesTags.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StudyNotesTags.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SWVersion")]
	public class SWVersion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _VersionNumber;
		
		private System.DateTime _UpdatedDate;

		public SWVersion()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionNumber", DbType="VarChar(50)")]
		public string VersionNumber
		{
			get
			{
				return this._VersionNumber;
			}
			set
			{
				if ((this._VersionNumber != value))
				{
					this.SendPropertyChanging();
					this._VersionNumber = value;
					this.SendPropertyChanged("VersionNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime UpdatedDate
		{
			get
			{
				return this._UpdatedDate;
			}
			set
			{
				if ((this._UpdatedDate != value))
				{
					this.SendPropertyChanging();
					this._UpdatedDate = value;
					this.SendPropertyChanged("UpdatedDate");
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
}
#pragma warning restore 1591
