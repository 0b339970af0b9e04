/*
 * Maps one row of dbo.StudySnapShots for LINQ to SQL: a saved snapshot keyed by the SnapShotID
 * string. It holds the snapshot's state as text (StateXML) or as compressed bytes, series and slab
 * details, grouping fields, and who inserted it and when. Snapshots form a tree through
 * ParentSnapShotID: StudySnapShot1 is the parent reference and StudySnapShots the set of children,
 * both declared under the one association StudySnapShot_StudySnapShot. Further links go to a Study
 * through StudyDBID, to a User through InsertUser, and to StudyReportSnapShot rows sharing this
 * SnapShotID. Reference setters and the child-set callbacks keep both ends of each link and its
 * foreign key column in agreement.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.StudySnapShots")]
	public class StudySnapShot : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name, reused for every pre-change notification of
		/// every property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private System.Nullable<int> _Type;
		
		private System.Nullable<long> _StudyDBID;
		
		private string _VolumeUID;
		
		private string _SnapShotID;
		
		private string _StateXML;
		
		private string _Tag;
		
		private string _SlabInfo;
		
		private System.Nullable<int> _SliceNumber;
		
		private string _Modality;
		
		private string _SeriesOUID;
		
		private string _SeriesDesc;
		
		private string _ParentSnapShotID;
		
		private System.Nullable<System.DateTime> _InsertDate;
		
		private string _InsertUser;
		
		private string _SlabID;
		
		private System.Nullable<bool> _IsOnePagePrint;
		
		private string _FileExt;
		
		private string _FrameOfReferenceOUID;
		
		private System.Nullable<bool> _IsReport;
		
		private System.Nullable<bool> _IsJSON;
		
		private System.Nullable<int> _GroupOrder;
		
		private string _GroupGUID;
		
		private System.Data.Linq.Binary _CompressedStateXML;
		
		/// <summary>
		/// Report snapshots whose SnapShotID matches this row; additions and removals run
		/// attach_StudyReportSnapShots and detach_StudyReportSnapShots.
		/// </summary>
		private EntitySet<StudyReportSnapShot> _StudyReportSnapShots;
		
		/// <summary>
		/// Child snapshots whose ParentSnapShotID equals this row's SnapShotID.
		/// </summary>
		private EntitySet<StudySnapShot> _StudySnapShots;
		
		/// <summary>
		/// Parent snapshot, the other end of _StudySnapShots; it stays unloaded until fetched or
		/// assigned.
		/// </summary>
		private EntityRef<StudySnapShot> _StudySnapShot1;
		
		private EntityRef<User> _User;
		
		private EntityRef<Study> _Study;
		
		public StudySnapShot()
		{
			// The sets are built with this object's attach and detach callbacks, so each Add or
			// Remove on them also sets or clears the child's back-reference and, through that, its
			// key column.
			this._StudyReportSnapShots = new EntitySet<StudyReportSnapShot>(new Action<StudyReportSnapShot>(this.attach_StudyReportSnapShots), new Action<StudyReportSnapShot>(this.detach_StudyReportSnapShots));
			this._StudySnapShots = new EntitySet<StudySnapShot>(new Action<StudySnapShot>(this.attach_StudySnapShots), new Action<StudySnapShot>(this.detach_StudySnapShots));
			this._StudySnapShot1 = default(EntityRef<StudySnapShot>);
			this._User = default(EntityRef<User>);
			this._Study = default(EntityRef<Study>);
		}
		
		/// <summary>
		/// Identity column, read back after insert and update; it is not the primary key, which is
		/// SnapShotID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt")]
		public System.Nullable<long> StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// StudyDBID is the key column behind the Study reference, so it can be written
					// here only until Study is loaded or assigned; after that a different value
					// throws ForeignKeyReferenceAlreadyHasValueException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeUID", DbType="VarChar(100)")]
		public string VolumeUID
		{
			get
			{
				return this._VolumeUID;
			}
			set
			{
				if ((this._VolumeUID != value))
				{
					this.SendPropertyChanging();
					this._VolumeUID = value;
					this.SendPropertyChanged("VolumeUID");
				}
			}
		}
		
		/// <summary>
		/// Primary key and the value both child sets match on: children's ParentSnapShotID and
		/// report snapshots' SnapShotID point here. This setter writes only this row's field and
		/// leaves those children's columns as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SnapShotID", DbType="VarChar(200) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SnapShotID
		{
			get
			{
				return this._SnapShotID;
			}
			set
			{
				if ((this._SnapShotID != value))
				{
					this.SendPropertyChanging();
					this._SnapShotID = value;
					this.SendPropertyChanged("SnapShotID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateXML", DbType="NVarChar(MAX)")]
		public string StateXML
		{
			get
			{
				return this._StateXML;
			}
			set
			{
				if ((this._StateXML != value))
				{
					this.SendPropertyChanging();
					this._StateXML = value;
					this.SendPropertyChanged("StateXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tag", DbType="VarChar(200)")]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				if ((this._Tag != value))
				{
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged("Tag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlabInfo", DbType="NVarChar(MAX)")]
		public string SlabInfo
		{
			get
			{
				return this._SlabInfo;
			}
			set
			{
				if ((this._SlabInfo != value))
				{
					this.SendPropertyChanging();
					this._SlabInfo = value;
					this.SendPropertyChanged("SlabInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SliceNumber", DbType="Int")]
		public System.Nullable<int> SliceNumber
		{
			get
			{
				return this._SliceNumber;
			}
			set
			{
				if ((this._SliceNumber != value))
				{
					this.SendPropertyChanging();
					this._SliceNumber = value;
					this.SendPropertyChanged("SliceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(50)")]
		public string Modality
		{
			get
			{
				return this._Modality;
			}
			set
			{
				if ((this._Modality != value))
				{
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesOUID", DbType="VarChar(150)")]
		public string SeriesOUID
		{
			get
			{
				return this._SeriesOUID;
			}
			set
			{
				if ((this._SeriesOUID != value))
				{
					this.SendPropertyChanging();
					this._SeriesOUID = value;
					this.SendPropertyChanged("SeriesOUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesDesc", DbType="VarChar(150)")]
		public string SeriesDesc
		{
			get
			{
				return this._SeriesDesc;
			}
			set
			{
				if ((this._SeriesDesc != value))
				{
					this.SendPropertyChanging();
					this._SeriesDesc = value;
					this.SendPropertyChanged("SeriesDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentSnapShotID", DbType="VarChar(200)")]
		public string ParentSnapShotID
		{
			get
			{
				return this._ParentSnapShotID;
			}
			set
			{
				if ((this._ParentSnapShotID != value))
				{
					// ParentSnapShotID is locked once the parent reference is loaded or assigned;
					// to move a snapshot under another parent, assign StudySnapShot1 instead.
					if (this._StudySnapShot1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentSnapShotID = value;
					this.SendPropertyChanged("ParentSnapShotID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InsertDate
		{
			get
			{
				return this._InsertDate;
			}
			set
			{
				if ((this._InsertDate != value))
				{
					this.SendPropertyChanging();
					this._InsertDate = value;
					this.SendPropertyChanged("InsertDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertUser", DbType="VarChar(100)")]
		public string InsertUser
		{
			get
			{
				return this._InsertUser;
			}
			set
			{
				if ((this._InsertUser != value))
				{
					// InsertUser is the foreign key for the User reference, so the same lock
					// applies: a differing name throws once User is loaded or assigned.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InsertUser = value;
					this.SendPropertyChanged("InsertUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SlabID", DbType="VarChar(200)")]
		public string SlabID
		{
			get
			{
				return this._SlabID;
			}
			set
			{
				if ((this._SlabID != value))
				{
					this.SendPropertyChanging();
					this._SlabID = value;
					this.SendPropertyChanged("SlabID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOnePagePrint", DbType="Bit")]
		public System.Nullable<bool> IsOnePagePrint
		{
			get
			{
				return this._IsOnePagePrint;
			}
			set
			{
				if ((this._IsOnePagePrint != value))
				{
					this.SendPropertyChanging();
					this._IsOnePagePrint = value;
					this.SendPropertyChanged("IsOnePagePrint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExt", DbType="VarChar(8)")]
		public string FileExt
		{
			get
			{
				return this._FileExt;
			}
			set
			{
				if ((this._FileExt != value))
				{
					this.SendPropertyChanging();
					this._FileExt = value;
					this.SendPropertyChanged("FileExt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrameOfReferenceOUID", DbType="VarChar(100)")]
		public string FrameOfReferenceOUID
		{
			get
			{
				return this._FrameOfReferenceOUID;
			}
			set
			{
				if ((this._FrameOfReferenceOUID != value))
				{
					this.SendPropertyChanging();
					this._FrameOfReferenceOUID = value;
					this.SendPropertyChanged("FrameOfReferenceOUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReport", DbType="Bit")]
		public System.Nullable<bool> IsReport
		{
			get
			{
				return this._IsReport;
			}
			set
			{
				if ((this._IsReport != value))
				{
					this.SendPropertyChanging();
					this._IsReport = value;
					this.SendPropertyChanged("IsReport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsJSON", DbType="Bit")]
		public System.Nullable<bool> IsJSON
		{
			get
			{
				return this._IsJSON;
			}
			set
			{
				if ((this._IsJSON != value))
				{
					this.SendPropertyChanging();
					this._IsJSON = value;
					this.SendPropertyChanged("IsJSON");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupOrder", DbType="Int")]
		public System.Nullable<int> GroupOrder
		{
			get
			{
				return this._GroupOrder;
			}
			set
			{
				if ((this._GroupOrder != value))
				{
					this.SendPropertyChanging();
					this._GroupOrder = value;
					this.SendPropertyChanged("GroupOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupGUID", DbType="VarChar(200)")]
		public string GroupGUID
		{
			get
			{
				return this._GroupGUID;
			}
			set
			{
				if ((this._GroupGUID != value))
				{
					this.SendPropertyChanging();
					this._GroupGUID = value;
					this.SendPropertyChanged("GroupGUID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this VarBinary(MAX) value out of the concurrency check on
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedStateXML", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CompressedStateXML
		{
			get
			{
				return this._CompressedStateXML;
			}
			set
			{
				if ((this._CompressedStateXML != value))
				{
					this.SendPropertyChanging();
					this._CompressedStateXML = value;
					this.SendPropertyChanged("CompressedStateXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudySnapShot_StudyReportSnapShot", Storage="_StudyReportSnapShots", ThisKey="SnapShotID", OtherKey="SnapShotID")]
		public EntitySet<StudyReportSnapShot> StudyReportSnapShots
		{
			get
			{
				return this._StudyReportSnapShots;
			}
			set
			{
				// Assign replaces the set's contents with the entities in value instead of
				// swapping the set object, so the callbacks wired in the constructor stay
				// attached.
				this._StudyReportSnapShots.Assign(value);
			}
		}
		
		/// <summary>
		/// Child side of the self-reference: this row's SnapShotID is matched against each child's
		/// ParentSnapShotID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudySnapShot_StudySnapShot", Storage="_StudySnapShots", ThisKey="SnapShotID", OtherKey="ParentSnapShotID")]
		public EntitySet<StudySnapShot> StudySnapShots
		{
			get
			{
				return this._StudySnapShots;
			}
			set
			{
				this._StudySnapShots.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of the same self-reference, matching this row's ParentSnapShotID against the
		/// parent's SnapShotID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudySnapShot_StudySnapShot", Storage="_StudySnapShot1", ThisKey="ParentSnapShotID", OtherKey="SnapShotID", IsForeignKey=true)]
		public StudySnapShot StudySnapShot1
		{
			get
			{
				return this._StudySnapShot1.Entity;
			}
			set
			{
				StudySnapShot previousValue = this._StudySnapShot1.Entity;
				// Trace for child.StudySnapShot1 = parent on a fresh child: previousValue is null,
				// so the body runs and sets the reference. Then parent.StudySnapShots.Add(child)
				// fires the parent's attach_StudySnapShots, which assigns child.StudySnapShot1 =
				// parent again. That nested call finds previousValue equal to value and the
				// reference assigned, so it returns at once. The outer call then copies
				// parent.SnapShotID into ParentSnapShotID.
				if (((previousValue != value) 
							|| (this._StudySnapShot1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that the old parent's detach_StudySnapShots,
						// which assigns null back here, finds previousValue already null and stops
						// at the guard.
						this._StudySnapShot1.Entity = null;
						previousValue.StudySnapShots.Remove(this);
					}
					this._StudySnapShot1.Entity = value;
					if ((value != null))
					{
						value.StudySnapShots.Add(this);
						// Written to the field directly because the ParentSnapShotID setter would
						// throw here, the reference being assigned by now.
						this._ParentSnapShotID = value.SnapShotID;
					}
					else
					{
						// Detaching leaves ParentSnapShotID null, so the row is saved with no
						// parent key.
						this._ParentSnapShotID = default(string);
					}
					this.SendPropertyChanged("StudySnapShot1");
				}
			}
		}
		
		/// <summary>
		/// Links the inserting user by matching this row's InsertUser against User.UserName; this
		/// snapshot also appears in that user's StudySnapShots collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudySnapShot", Storage="_User", ThisKey="InsertUser", OtherKey="UserName", IsForeignKey=true)]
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
						previousValue.StudySnapShots.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.StudySnapShots.Add(this);
						// Setting User overwrites InsertUser with the user's UserName, and setting
						// it to null clears InsertUser.
						this._InsertUser = value.UserName;
					}
					else
					{
						this._InsertUser = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudySnapShot", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// Same guard as the parent reference: assigning null to a Study never loaded still
				// runs and nulls StudyDBID.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.StudySnapShots.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudySnapShots.Add(this);
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// default(Nullable<long>) is null, so the column is saved as NULL, not 0.
						this._StudyDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write and also from the attach and detach callbacks below, so
		/// adding or removing a child also marks this parent as about to change.
		/// </summary>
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
		
		/// <summary>
		/// Runs when a report snapshot is added to StudyReportSnapShots and points that child's
		/// StudySnapShot reference at this row, so the link is held from both ends.
		/// </summary>
		private void attach_StudyReportSnapShots(StudyReportSnapShot entity)
		{
			this.SendPropertyChanging();
			entity.StudySnapShot = this;
		}
		
		/// <summary>
		/// Runs when a report snapshot is removed from the set and clears that child's
		/// StudySnapShot reference.
		/// </summary>
		private void detach_StudyReportSnapShots(StudyReportSnapShot entity)
		{
			this.SendPropertyChanging();
			entity.StudySnapShot = null;
		}
		
		/// <summary>
		/// Runs on each Add to StudySnapShots; setting the child's StudySnapShot1 to this row makes
		/// its setter copy this row's SnapShotID into the child's ParentSnapShotID.
		/// </summary>
		private void attach_StudySnapShots(StudySnapShot entity)
		{
			this.SendPropertyChanging();
			entity.StudySnapShot1 = this;
		}
		
		/// <summary>
		/// Runs on each Remove from StudySnapShots; clearing the child's StudySnapShot1 also sets
		/// its ParentSnapShotID to null.
		/// </summary>
		private void detach_StudySnapShots(StudySnapShot entity)
		{
			this.SendPropertyChanging();
			entity.StudySnapShot1 = null;
		}
	}
}
